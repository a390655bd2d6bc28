/*
 * Holds three string values of a record keyed by an int Id inherited from ModelBase. Its hash
 * feeds ModelBase.Equals, so two instances are equal when their hashes match and either Id is 0 or
 * the Ids agree.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.CustomField.
    /// </summary>
	[Serializable]
	public class CustomField : ModelBase<int>

	{
		public CustomField()
		{
		}
		
		#region Private Fields
        private string _fieldName = null;
        private string _isMultiple = null;
        private string _memo = null;

		#endregion
		
		#region Methods
        /// <summary>
        /// Id is left out of the hash, so two rows with the same three values hash alike. A null
        /// field appends nothing and hashes the same as an empty string.
        /// </summary>
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_fieldName);
            builder.Append(_isMultiple);
            builder.Append(_memo);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string FieldName
		{
			
			set{this._fieldName = value;}
			get{return _fieldName;}
		}
		
		public virtual string IsMultiple
		{
			
			set{this._isMultiple = value;}
			get{return _isMultiple;}
		}
		
		public virtual string Memo
		{
			
			set{this._memo = value;}
			get{return _memo;}
		}
		
		
		#endregion
		
	}
	
}
