/*
 * Records a check string, a member account, an operation time and a status under an int Id from
 * ModelBase. All four values go into GetHashCode, which ModelBase.Equals compares once the Ids
 * pass.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.EmailCheckInfo.
    /// </summary>
	[Serializable]
	public class EmailCheckInfo : ModelBase<int>

	{
		public EmailCheckInfo()
		{
		}
		
		#region Private Fields
        private string _checkString = null;
        private string _memberAccount = null;
        /// <summary>
        /// Starts at DateTime.MinValue, which is still appended to the hash as text rather than
        /// skipped.
        /// </summary>
        private DateTime _optTime = default(DateTime);
        private string _status = null;

		#endregion
		
		#region Methods
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_checkString);
            builder.Append(_memberAccount);
            // The DateTime is formatted with the current culture, so the same instant can give
            // different hash text under different cultures.
            builder.Append(_optTime);
            builder.Append(_status);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string CheckString
		{
			
			set{this._checkString = value;}
			get{return _checkString;}
		}
		
		public virtual string MemberAccount
		{
			
			set{this._memberAccount = value;}
			get{return _memberAccount;}
		}
		
		public virtual DateTime OptTime
		{
			
			set{this._optTime = value;}
			get{return _optTime;}
		}
		
		public virtual string Status
		{
			
			set{this._status = value;}
			get{return _status;}
		}
		
		
		#endregion
		
	}
	
}
