/*
 * Links a product to an optional category with a sort value, and derives its string Id from the
 * two ids rather than storing one. That Id is never null, so ModelBase treats no instance as
 * transient. Equals therefore needs equal derived Ids as well as equal hashes.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.ProductCategory.
    /// </summary>
	[Serializable]
	public class ProductCategory : ModelBase<string>

	{
		public ProductCategory()
		{
		}
		
		#region Private Fields
        private int? _categoryId = default(int?);
        private int _productId = 0;
        private int _sort = 0;

		#endregion
		
		#region Methods
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_categoryId);
            builder.Append(_productId);
            builder.Append(_sort);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		/// <summary>
		/// Only the getter is overridden, so a value assigned to Id goes to ModelBase's field,
		/// which this getter never reads. For example, CategoryId 5 and ProductId 12 give "5^12",
		/// and a null CategoryId gives "^12".
		/// </summary>
		public override string Id
		{
			get{
                StringBuilder builder = new StringBuilder();
                builder.Append(_categoryId.ToString());
                builder.Append("^");
                builder.Append(_productId.ToString());

                return builder.ToString();
		    }
		}

		public virtual int? CategoryId
		{
			
			set{this._categoryId = value;}
			get{return _categoryId;}
		}
		
		public virtual int ProductId
		{
			
			set{this._productId = value;}
			get{return _productId;}
		}
		
		public virtual int Sort
		{
			
			set{this._sort = value;}
			get{return _sort;}
		}
		
		
		#endregion
		
	}
	
}
