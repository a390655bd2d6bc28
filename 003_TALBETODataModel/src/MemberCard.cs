/*
 * Holds a member card record: contact strings, four decimal values, a registration date, and
 * Username and Passwd strings. It is keyed by a string Id from ModelBase<string>, which is null,
 * and so transient, until set. GetHashCode folds all sixteen fields into one string hash, and
 * ModelBase.Equals pairs that hash with the Id check.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.MemberCard.
    /// </summary>
	[Serializable]
	public class MemberCard : ModelBase<string>

	{
		public MemberCard()
		{
		}
		
		#region Private Fields
        private string _addr = null;
        private string _company = null;
        private string _email = null;
        private string _fax = null;
        /// <summary>
        /// Isuse is kept as a string, not a bool. Whatever text is stored goes into the hash as is.
        /// </summary>
        private string _isuse = null;
        /// <summary>
        /// The four decimal fields start at 0M and are appended as text, so their scale counts. For
        /// example, 1.0M appends "1.0" and 1.00M appends "1.00", giving different hashes for equal
        /// amounts.
        /// </summary>
        private decimal _mcash = 0M;
        private decimal _mdiscount = 0M;
        private string _mobile = null;
        private decimal _mpoint = 0M;
        private decimal _mtime = 0M;
        private string _passwd = null;
        private string _phone = null;
        private string _postcode = null;
        private string _qq = null;
        /// <summary>
        /// Regdate starts at DateTime.MinValue and is appended in current-culture form, so the hash
        /// depends on the thread's culture.
        /// </summary>
        private DateTime _regdate = default(DateTime);
        private string _username = null;

		#endregion
		
		#region Methods
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_addr);
            builder.Append(_company);
            builder.Append(_email);
            builder.Append(_fax);
            builder.Append(_isuse);
            builder.Append(_mcash);
            builder.Append(_mdiscount);
            builder.Append(_mobile);
            builder.Append(_mpoint);
            builder.Append(_mtime);
            // Passwd is part of the hashed text, so changing it alone makes an otherwise identical
            // card unequal.
            builder.Append(_passwd);
            builder.Append(_phone);
            builder.Append(_postcode);
            builder.Append(_qq);
            builder.Append(_regdate);
            builder.Append(_username);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string Addr
		{
			
			set{this._addr = value;}
			get{return _addr;}
		}
		
		public virtual string Company
		{
			
			set{this._company = value;}
			get{return _company;}
		}
		
		public virtual string Email
		{
			
			set{this._email = value;}
			get{return _email;}
		}
		
		public virtual string Fax
		{
			
			set{this._fax = value;}
			get{return _fax;}
		}
		
		public virtual string Isuse
		{
			
			set{this._isuse = value;}
			get{return _isuse;}
		}
		
		public virtual decimal Mcash
		{
			
			set{this._mcash = value;}
			get{return _mcash;}
		}
		
		public virtual decimal Mdiscount
		{
			
			set{this._mdiscount = value;}
			get{return _mdiscount;}
		}
		
		public virtual string Mobile
		{
			
			set{this._mobile = value;}
			get{return _mobile;}
		}
		
		public virtual decimal Mpoint
		{
			
			set{this._mpoint = value;}
			get{return _mpoint;}
		}
		
		public virtual decimal Mtime
		{
			
			set{this._mtime = value;}
			get{return _mtime;}
		}
		
		public virtual string Passwd
		{
			
			set{this._passwd = value;}
			get{return _passwd;}
		}
		
		public virtual string Phone
		{
			
			set{this._phone = value;}
			get{return _phone;}
		}
		
		public virtual string Postcode
		{
			
			set{this._postcode = value;}
			get{return _postcode;}
		}
		
		public virtual string Qq
		{
			
			set{this._qq = value;}
			get{return _qq;}
		}
		
		public virtual DateTime Regdate
		{
			
			set{this._regdate = value;}
			get{return _regdate;}
		}
		
		public virtual string Username
		{
			
			set{this._username = value;}
			get{return _username;}
		}
		
		
		#endregion
		
	}
	
}
