/*
 * Holds a full name, an operator id string and a Passwd string, under an int Id from ModelBase.
 * All three strings feed GetHashCode, which ModelBase.Equals compares after the Id check.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.Operator.
    /// </summary>
	[Serializable]
	public class Operator : ModelBase<int>

	{
		public Operator()
		{
		}
		
		#region Private Fields
        private string _fullname = null;
        /// <summary>
        /// Operatorid is a string separate from the inherited int Id. Only Id takes part in the
        /// transient check.
        /// </summary>
        private string _operatorid = null;
        private string _passwd = null;

		#endregion
		
		#region Methods
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_fullname);
            builder.Append(_operatorid);
            builder.Append(_passwd);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string Fullname
		{
			
			set{this._fullname = value;}
			get{return _fullname;}
		}
		
		public virtual string Operatorid
		{
			
			set{this._operatorid = value;}
			get{return _operatorid;}
		}
		
		public virtual string Passwd
		{
			
			set{this._passwd = value;}
			get{return _passwd;}
		}
		
		
		#endregion
		
	}
	
}
