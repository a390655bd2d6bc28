/*
 * Stores configuration text for a kind as virtual properties over private fields: page names,
 * templates, path names, list, pager and single info, and a pager size. It also derives a hash
 * code from the text of every field. Unlike the other classes here, it derives from
 * ModelBase<string>, so its type argument is string rather than int.
 */
using System;

using System.Text;
using TALBETO.Data.Common;
namespace TALBETO.Data.Model
{
	public class KindInfo : ModelBase<string>
	{
		
		#region Constructor


		public KindInfo() 
		{
		}

		#endregion

		#region System.Object Override Method

		/// <summary>
		/// Builds text from the full type name and all 17 fields in alphabetical order, then hashes
		/// it. Fields that were never set are null and append nothing, so a freshly constructed
		/// instance hashes the type name followed only by "0" from PagerSize.
		/// </summary>
		public override int GetHashCode() 
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(GetType().FullName);
			builder.Append(_configId);
			builder.Append(_detailPage);
			// ExtendJasonContent is appended as raw text; nothing here parses or checks it.
			builder.Append(_extendJasonContent);
			builder.Append(_kindText);
			builder.Append(_listInfo);
			builder.Append(_listPage);
			builder.Append(_listPathName);
			builder.Append(_listTemplate);
			builder.Append(_managePage);
			builder.Append(_pageTemplate);
			builder.Append(_pagerInfo);
			builder.Append(_pagerPathName);
			builder.Append(_pagerSize);
			builder.Append(_singleInfo);
			builder.Append(_singlePathName);
			builder.Append(_singleRerender);
			builder.Append(_singleTemplate);
			return builder.ToString().GetHashCode();
		}
		#endregion
		
		#region Public Properties
		public virtual string ConfigId
		{
			get { return _configId; }
			set { _configId = value; }
		}
		public virtual string DetailPage
		{
			get { return _detailPage; }
			set { _detailPage = value; }
		}
		public virtual string ExtendJasonContent
		{
			get { return _extendJasonContent; }
			set { _extendJasonContent = value; }
		}
		public virtual string KindText
		{
			get { return _kindText; }
			set { _kindText = value; }
		}
		public virtual string ListInfo
		{
			get { return _listInfo; }
			set { _listInfo = value; }
		}
		public virtual string ListPage
		{
			get { return _listPage; }
			set { _listPage = value; }
		}
		public virtual string ListPathName
		{
			get { return _listPathName; }
			set { _listPathName = value; }
		}
		public virtual string ListTemplate
		{
			get { return _listTemplate; }
			set { _listTemplate = value; }
		}
		public virtual string ManagePage
		{
			get { return _managePage; }
			set { _managePage = value; }
		}
		public virtual string PageTemplate
		{
			get { return _pageTemplate; }
			set { _pageTemplate = value; }
		}
		public virtual string PagerInfo
		{
			get { return _pagerInfo; }
			set { _pagerInfo = value; }
		}
		public virtual string PagerPathName
		{
			get { return _pagerPathName; }
			set { _pagerPathName = value; }
		}
		/// <summary>
		/// PagerSize is a plain int that defaults to 0. No range is enforced, so zero or negative
		/// values pass through unchanged.
		/// </summary>
		public virtual int PagerSize
		{
			get { return _pagerSize; }
			set { _pagerSize = value; }
		}
		public virtual string SingleInfo
		{
			get { return _singleInfo; }
			set { _singleInfo = value; }
		}
		public virtual string SinglePathName
		{
			get { return _singlePathName; }
			set { _singlePathName = value; }
		}
		public virtual string SingleRerender
		{
			get { return _singleRerender; }
			set { _singleRerender = value; }
		}
		public virtual string SingleTemplate
		{
			get { return _singleTemplate; }
			set { _singleTemplate = value; }
		}

		#endregion
		
		#region Private Properties
		
		/// <summary>
		/// Every string field starts null, so reading one before it is set returns null rather than
		/// an empty string, and callers must handle that.
		/// </summary>
		private string _configId = null;
		private string _detailPage = null;
		private string _extendJasonContent = null;
		private string _kindText = null;
		private string _listInfo = null;
		private string _listPage = null;
		private string _listPathName = null;
		private string _listTemplate = null;
		private string _managePage = null;
		private string _pageTemplate = null;
		private string _pagerInfo = null;
		private string _pagerPathName = null;
		private int _pagerSize = 0;
		private string _singleInfo = null;
		private string _singlePathName = null;
		private string _singleRerender = null;
		private string _singleTemplate = null;

		#endregion
	}
}
