/*
 * Holds one postal address of a member (receiver, region parts, street, phones, post code and
 * status), keyed by the member account string and an int Id from ModelBase. GetHashCode
 * concatenates all ten values. ModelBase.Equals treats two addresses as equal when those hashes
 * match and either Id is 0 or the Ids agree, so duplicate addresses whose Id is still 0 compare
 * equal.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.MemberAddress.
    /// </summary>
	[Serializable]
	public class MemberAddress : ModelBase<int>

	{
		public MemberAddress()
		{
		}
		
		#region Private Fields
        /// <summary>
        /// Starts as an empty string rather than null. In the hash both append nothing, so an unset
        /// account and an empty one hash alike.
        /// </summary>
        private string _memberAccount = string.Empty;
        private string _receiver = null;
        private string _province = null;
        private string _city = null;
        private string _area = null;
        private string _address = null;
        private string _phone = null;
        private string _postCode = null;
        private string _mobile = null;
        private string _status = null;

		#endregion
		
		#region Methods
        /// <summary>
        /// Id is excluded, so two addresses with different nonzero Ids but the same values share a
        /// hash. Equals still separates them through the Id check.
        /// </summary>
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_memberAccount);
            builder.Append(_receiver);
            builder.Append(_province);
            builder.Append(_city);
            builder.Append(_area);
            builder.Append(_address);
            builder.Append(_phone);
            builder.Append(_postCode);
            builder.Append(_mobile);
            builder.Append(_status);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string MemberAccount
		{
			
			set{this._memberAccount = value;}
			get{return _memberAccount;}
		}
		
		public virtual string Receiver
		{
			
			set{this._receiver = value;}
			get{return _receiver;}
		}
		
		public virtual string Province
		{
			
			set{this._province = value;}
			get{return _province;}
		}
		
		public virtual string City
		{
			
			set{this._city = value;}
			get{return _city;}
		}
		
		public virtual string Area
		{
			
			set{this._area = value;}
			get{return _area;}
		}
		
		public virtual string Address
		{
			
			set{this._address = value;}
			get{return _address;}
		}
		
		public virtual string Phone
		{
			
			set{this._phone = value;}
			get{return _phone;}
		}
		
		public virtual string PostCode
		{
			
			set{this._postCode = value;}
			get{return _postCode;}
		}
		
		public virtual string Mobile
		{
			
			set{this._mobile = value;}
			get{return _mobile;}
		}
		
		public virtual string Status
		{
			
			set{this._status = value;}
			get{return _status;}
		}
		
		
		#endregion
		
	}
	
}
