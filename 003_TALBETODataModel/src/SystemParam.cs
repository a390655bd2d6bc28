/*
 * Holds one parameter item identified by a group code and an item code, with a value, a memo and
 * five extra parameter strings. Its string Id is derived from the two codes rather than stored.
 * That Id is never null, so ModelBase never treats an instance as transient, and Equals needs
 * equal derived Ids as well as equal hashes.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.SystemParam.
    /// </summary>
	[Serializable]
	public class SystemParam : ModelBase<string>

	{
		public SystemParam()
		{
		}
		
		#region Private Fields
        private string _groupCode = null;
        private string _itemCode = null;
        private string _itemValue = null;
        private string _memo = null;
        private string _param1 = null;
        private string _param2 = null;
        private string _param3 = null;
        private string _param4 = null;
        private string _param5 = null;

		#endregion
		
		#region Methods
        /// <summary>
        /// Hashes every field, including ItemValue, so two items with the same codes but different
        /// values are not equal.
        /// </summary>
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_groupCode);
            builder.Append(_itemCode);
            builder.Append(_itemValue);
            builder.Append(_memo);
            builder.Append(_param1);
            builder.Append(_param2);
            builder.Append(_param3);
            builder.Append(_param4);
            builder.Append(_param5);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		/// <summary>
		/// Only the getter is overridden, so assigning Id writes ModelBase's own field, which this
		/// getter ignores. For example, GroupCode "A" and ItemCode "B" give "A^B", and both codes
		/// null give "^".
		/// </summary>
		public override string Id
		{
		    get {
                StringBuilder builder = new StringBuilder();
                builder.Append(_groupCode);
                builder.Append("^");
                builder.Append(_itemCode);

                return builder.ToString();
		    }
		}

		public virtual string GroupCode
		{
			
			set{this._groupCode = value;}
			get{return _groupCode;}
		}
		
		public virtual string ItemCode
		{
			
			set{this._itemCode = value;}
			get{return _itemCode;}
		}
		
		/// <summary>
		/// ItemValue is kept as a string with no conversion.
		/// </summary>
		public virtual string ItemValue
		{
			
			set{this._itemValue = value;}
			get{return _itemValue;}
		}
		
		public virtual string Memo
		{
			
			set{this._memo = value;}
			get{return _memo;}
		}
		
		public virtual string Param1
		{
			
			set{this._param1 = value;}
			get{return _param1;}
		}
		
		public virtual string Param2
		{
			
			set{this._param2 = value;}
			get{return _param2;}
		}
		
		public virtual string Param3
		{
			
			set{this._param3 = value;}
			get{return _param3;}
		}
		
		public virtual string Param4
		{
			
			set{this._param4 = value;}
			get{return _param4;}
		}
		
		public virtual string Param5
		{
			
			set{this._param5 = value;}
			get{return _param5;}
		}
		
		
		#endregion
		
	}
	
}
