/*
 * Ties a shipping area id and a shipping info id to an Expression string and an IsShow flag, under
 * an int Id from ModelBase. GetHashCode hashes all four values for ModelBase.Equals.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.ShippingPrice.
    /// </summary>
	[Serializable]
	public class ShippingPrice : ModelBase<int>

	{
		public ShippingPrice()
		{
		}
		
		#region Private Fields
        /// <summary>
        /// Expression is only stored; nothing here parses or evaluates it, and its exact text goes
        /// into the hash.
        /// </summary>
        private string _expression = null;
        private string _isShow = null;
        /// <summary>
        /// Both ids default to 0 and are hashed as "0" when unset.
        /// </summary>
        private int _shippingAreaId = 0;
        private int _shippingInfoId = 0;

		#endregion
		
		#region Methods
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_expression);
            builder.Append(_isShow);
            builder.Append(_shippingAreaId);
            builder.Append(_shippingInfoId);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string Expression
		{
			
			set{this._expression = value;}
			get{return _expression;}
		}
		
		public virtual string IsShow
		{
			
			set{this._isShow = value;}
			get{return _isShow;}
		}
		
		public virtual int ShippingAreaId
		{
			
			set{this._shippingAreaId = value;}
			get{return _shippingAreaId;}
		}
		
		public virtual int ShippingInfoId
		{
			
			set{this._shippingInfoId = value;}
			get{return _shippingInfoId;}
		}
		
		
		#endregion
		
	}
	
}
