/*
 * Maps a page name and URL to a PageRight string under an int Id from ModelBase. GetHashCode folds
 * the three strings into one hash, which ModelBase.Equals compares once the Ids match or either Id
 * is 0.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.PageAction.
    /// </summary>
	[Serializable]
	public class PageAction : ModelBase<int>

	{
		public PageAction()
		{
		}
		
		#region Private Fields
        private string _pageName = null;
        private string _pageRight = null;
        private string _pageUrl = null;

		#endregion
		
		#region Methods
        /// <summary>
        /// A null PageRight and an empty one both append nothing, so they give the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_pageName);
            builder.Append(_pageRight);
            builder.Append(_pageUrl);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string PageName
		{
			
			set{this._pageName = value;}
			get{return _pageName;}
		}
		
		public virtual string PageRight
		{
			
			set{this._pageRight = value;}
			get{return _pageRight;}
		}
		
		public virtual string PageUrl
		{
			
			set{this._pageUrl = value;}
			get{return _pageUrl;}
		}
		
		
		#endregion
		
	}
	
}
