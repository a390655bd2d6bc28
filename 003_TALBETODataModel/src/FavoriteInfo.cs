/*
 * Links a member to a product, with a product type, a remark and the time added, under an int Id
 * from ModelBase. GetHashCode joins these five values into one string hash used by
 * ModelBase.Equals.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.FavoriteInfo.
    /// </summary>
	[Serializable]
	public class FavoriteInfo : ModelBase<int>

	{
		public FavoriteInfo()
		{
		}
		
		#region Private Fields
        private DateTime _addTime = default(DateTime);
        /// <summary>
        /// MemberId and ProductId default to 0, which the hash writes as "0". Only the inherited Id
        /// gives 0 the transient meaning.
        /// </summary>
        private int _memberId = 0;
        private int _productId = 0;
        private string _productType = null;
        private string _remark = null;

		#endregion
		
		#region Methods
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            // AddTime is appended through current-culture formatting, so the hash depends on the
            // thread's culture as well as on the value.
            builder.Append(_addTime);
            builder.Append(_memberId);
            builder.Append(_productId);
            builder.Append(_productType);
            builder.Append(_remark);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual DateTime AddTime
		{
			
			set{this._addTime = value;}
			get{return _addTime;}
		}
		
		public virtual int MemberId
		{
			
			set{this._memberId = value;}
			get{return _memberId;}
		}
		
		public virtual int ProductId
		{
			
			set{this._productId = value;}
			get{return _productId;}
		}
		
		public virtual string ProductType
		{
			
			set{this._productType = value;}
			get{return _productType;}
		}
		
		public virtual string Remark
		{
			
			set{this._remark = value;}
			get{return _remark;}
		}
		
		
		#endregion
		
	}
	
}
