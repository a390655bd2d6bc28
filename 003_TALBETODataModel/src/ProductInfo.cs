/*
 * Holds a product record under an int Id from ModelBase: names and descriptions (each with an En
 * counterpart), prices, stock, flags stored as strings, image and attachment paths, and counters.
 * GetHashCode folds all thirty-three fields into one string hash, and ModelBase.Equals compares
 * that hash after the Id check. Any field change, even to Hits or Storage, therefore makes two
 * otherwise matching instances unequal. Every property is a plain pass-through with no validation
 * or conversion.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.ProductInfo.
    /// </summary>
	[Serializable]
	public class ProductInfo : ModelBase<int>

	{
		public ProductInfo()
		{
		}
		
		#region Private Fields
        /// <summary>
        /// The only field that starts as an empty string. The hash cannot tell it from null, since
        /// both append nothing.
        /// </summary>
        private string _attachmentUrl = string.Empty;
        /// <summary>
        /// Starts at DateTime.MinValue and is hashed as current-culture text.
        /// </summary>
        private DateTime _addTime = default(DateTime);
        private string _brand = null;
        private int _coins = 0;
        /// <summary>
        /// CustomField here is a plain string, not a reference to the CustomField model; nothing in
        /// this class links the two.
        /// </summary>
        private string _customField = null;
        private string _description = null;
        private string _descriptionEn = null;
        private string _giftContent = null;
        private int _hits = 0;
        /// <summary>
        /// The five Is* flags are strings, so any text is accepted and hashed as stored; no boolean
        /// conversion happens here.
        /// </summary>
        private string _isCommend = null;
        private string _isForSale = null;
        private string _isHot = null;
        private string _isSpecialOffer = null;
        private string _isVirtual = null;
        /// <summary>
        /// MarketPrice and SalePrice are independent decimals that nothing here relates. Their
        /// scale affects the hash: 9.9M and 9.90M append different text.
        /// </summary>
        private decimal _marketPrice = 0M;
        /// <summary>
        /// MiniNum starts at 0 like the other ints and is not checked against Storage or any limit.
        /// </summary>
        private int _miniNum = 0;
        private string _packContent = null;
        private string _paramContent = null;
        private string _productImg = null;
        private string _productName = null;
        private string _productNameEn = null;
        private string _productNo = null;
        private decimal _salePrice = 0M;
        private int _score = 0;
        private string _shortDesc = null;
        private string _shortDescEn = null;
        private int _sort = 0;
        private string _status = null;
        private int _storage = 0;
        private string _thumbnailImg = null;
        /// <summary>
        /// TypeId is an int here, unlike the string TypeId of DocConfig.
        /// </summary>
        private int _typeId = 0;
        private string _unit = null;
        /// <summary>
        /// Weight is appended last. Like the prices, its decimal text follows the current culture's
        /// decimal separator.
        /// </summary>
        private decimal _weight = 0M;

		#endregion
		
		#region Methods
        /// <summary>
        /// Appends the type name, then all thirty-three fields in declaration order. A field added
        /// without being appended here stays out of equality.
        /// </summary>
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_attachmentUrl);
            builder.Append(_addTime);
            builder.Append(_brand);
            builder.Append(_coins);
            builder.Append(_customField);
            builder.Append(_description);
            builder.Append(_descriptionEn);
            builder.Append(_giftContent);
            builder.Append(_hits);
            builder.Append(_isCommend);
            builder.Append(_isForSale);
            builder.Append(_isHot);
            builder.Append(_isSpecialOffer);
            builder.Append(_isVirtual);
            builder.Append(_marketPrice);
            builder.Append(_miniNum);
            builder.Append(_packContent);
            builder.Append(_paramContent);
            builder.Append(_productImg);
            builder.Append(_productName);
            builder.Append(_productNameEn);
            builder.Append(_productNo);
            builder.Append(_salePrice);
            builder.Append(_score);
            builder.Append(_shortDesc);
            builder.Append(_shortDescEn);
            builder.Append(_sort);
            builder.Append(_status);
            builder.Append(_storage);
            builder.Append(_thumbnailImg);
            builder.Append(_typeId);
            builder.Append(_unit);
            builder.Append(_weight);

            // String hash codes are not guaranteed stable across processes or runtimes, so this
            // result suits in-memory comparison only.
            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string AttachmentUrl
		{
			
			set{this._attachmentUrl = value;}
			get{return _attachmentUrl;}
		}
		
		public virtual DateTime AddTime
		{
			
			set{this._addTime = value;}
			get{return _addTime;}
		}
		
		public virtual string Brand
		{
			
			set{this._brand = value;}
			get{return _brand;}
		}
		
		public virtual int Coins
		{
			
			set{this._coins = value;}
			get{return _coins;}
		}
		
		public virtual string CustomField
		{
			
			set{this._customField = value;}
			get{return _customField;}
		}
		
		public virtual string Description
		{
			
			set{this._description = value;}
			get{return _description;}
		}
		
		public virtual string DescriptionEn
		{
			
			set{this._descriptionEn = value;}
			get{return _descriptionEn;}
		}
		
		public virtual string GiftContent
		{
			
			set{this._giftContent = value;}
			get{return _giftContent;}
		}
		
		/// <summary>
		/// Hits is part of the hash. Incrementing it changes which instances Equals matches, and it
		/// also changes the hash from what any hashed collection saw at insert time.
		/// </summary>
		public virtual int Hits
		{
			
			set{this._hits = value;}
			get{return _hits;}
		}
		
		public virtual string IsCommend
		{
			
			set{this._isCommend = value;}
			get{return _isCommend;}
		}
		
		public virtual string IsForSale
		{
			
			set{this._isForSale = value;}
			get{return _isForSale;}
		}
		
		public virtual string IsHot
		{
			
			set{this._isHot = value;}
			get{return _isHot;}
		}
		
		public virtual string IsSpecialOffer
		{
			
			set{this._isSpecialOffer = value;}
			get{return _isSpecialOffer;}
		}
		
		public virtual string IsVirtual
		{
			
			set{this._isVirtual = value;}
			get{return _isVirtual;}
		}
		
		public virtual decimal MarketPrice
		{
			
			set{this._marketPrice = value;}
			get{return _marketPrice;}
		}
		
		public virtual int MiniNum
		{
			
			set{this._miniNum = value;}
			get{return _miniNum;}
		}
		
		public virtual string PackContent
		{
			
			set{this._packContent = value;}
			get{return _packContent;}
		}
		
		public virtual string ParamContent
		{
			
			set{this._paramContent = value;}
			get{return _paramContent;}
		}
		
		public virtual string ProductImg
		{
			
			set{this._productImg = value;}
			get{return _productImg;}
		}
		
		public virtual string ProductName
		{
			
			set{this._productName = value;}
			get{return _productName;}
		}
		
		public virtual string ProductNameEn
		{
			
			set{this._productNameEn = value;}
			get{return _productNameEn;}
		}
		
		public virtual string ProductNo
		{
			
			set{this._productNo = value;}
			get{return _productNo;}
		}
		
		public virtual decimal SalePrice
		{
			
			set{this._salePrice = value;}
			get{return _salePrice;}
		}
		
		public virtual int Score
		{
			
			set{this._score = value;}
			get{return _score;}
		}
		
		public virtual string ShortDesc
		{
			
			set{this._shortDesc = value;}
			get{return _shortDesc;}
		}
		
		public virtual string ShortDescEn
		{
			
			set{this._shortDescEn = value;}
			get{return _shortDescEn;}
		}
		
		public virtual int Sort
		{
			
			set{this._sort = value;}
			get{return _sort;}
		}
		
		public virtual string Status
		{
			
			set{this._status = value;}
			get{return _status;}
		}
		
		/// <summary>
		/// Storage is an int with no lower bound enforced, so negative values are stored and hashed
		/// as given.
		/// </summary>
		public virtual int Storage
		{
			
			set{this._storage = value;}
			get{return _storage;}
		}
		
		public virtual string ThumbnailImg
		{
			
			set{this._thumbnailImg = value;}
			get{return _thumbnailImg;}
		}
		
		public virtual int TypeId
		{
			
			set{this._typeId = value;}
			get{return _typeId;}
		}
		
		public virtual string Unit
		{
			
			set{this._unit = value;}
			get{return _unit;}
		}
		
		public virtual decimal Weight
		{
			
			set{this._weight = value;}
			get{return _weight;}
		}
		
		
		#endregion
		
	}
	
}
