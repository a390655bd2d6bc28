/*
 * Holds a role name and a memo under an int Id from ModelBase. GetHashCode hashes the type name
 * with both strings, and ModelBase.Equals uses that hash together with the Id check.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.RoleInfo.
    /// </summary>
	[Serializable]
	public class RoleInfo : ModelBase<int>

	{
		public RoleInfo()
		{
		}
		
		#region Private Fields
        private string _memo = null;
        private string _roleName = null;

		#endregion
		
		#region Methods
        /// <summary>
        /// Two roles with the same name and memo but different nonzero Ids share a hash; only the
        /// Id check tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_memo);
            builder.Append(_roleName);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string Memo
		{
			
			set{this._memo = value;}
			get{return _memo;}
		}
		
		public virtual string RoleName
		{
			
			set{this._roleName = value;}
			get{return _roleName;}
		}
		
		
		#endregion
		
	}
	
}
