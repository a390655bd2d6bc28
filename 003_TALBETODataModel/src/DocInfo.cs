/*
 * Carries the values of a document record as virtual properties over private fields: its text,
 * authorship, counters, status strings and page texts. It also derives a hash code from the
 * concatenated text of every field. Nothing is validated, so callers may set any field in any
 * order, and unset fields keep the defaults declared at the bottom.
 */
using System;

using System.Text;
using TALBETO.Data.Common;
namespace TALBETO.Data.Model
{
	public class DocInfo : ModelBase<int>
	{
		
		#region Constructor


		public DocInfo() 
		{
		}

		#endregion

		#region System.Object Override Method

		/// <summary>
		/// Appends the full type name and then all 26 fields in alphabetical order, and hashes the
		/// resulting string. Because every field takes part, a change such as incrementing HitCount
		/// changes the hash, so an instance must not be modified while it sits in a hashed
		/// collection.
		/// </summary>
		public override int GetHashCode() 
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(GetType().FullName);
			// Values are joined without a separator, so different fields can produce the same
			// text. For example, AttachmentUrl "a" with Author "b" gives the same text as
			// AttachmentUrl "ab" with a null Author.
			builder.Append(_attachmentUrl);
			builder.Append(_author);
			builder.Append(_commentCount);
			builder.Append(_commentStatus);
			// Content is copied whole into the hash text on every call, so the cost of hashing
			// grows with the length of the content.
			builder.Append(_content);
			builder.Append(_createBy);
			// A DateTime is appended through its default, culture-dependent ToString, which drops
			// fractions of a second. CreateDate values that differ only in milliseconds therefore
			// give the same text.
			builder.Append(_createDate);
			builder.Append(_docStatus);
			builder.Append(_hitCount);
			builder.Append(_isExtended);
			builder.Append(_isHot);
			builder.Append(_isRecommend);
			builder.Append(_kind);
			builder.Append(_metaData);
			builder.Append(_name);
			builder.Append(_showOrder);
			builder.Append(_summary);
			builder.Append(_thumbnailUrl);
			builder.Append(_title);
			builder.Append(_typeId);
			builder.Append(_updateBy);
			builder.Append(_updateDate);
			builder.Append(_url);
			builder.Append(_webDesc);
			builder.Append(_webKeyword);
			builder.Append(_webTitle);
			return builder.ToString().GetHashCode();
		}
		#endregion
		
		#region Public Properties
		public virtual string AttachmentUrl
		{
			get { return _attachmentUrl; }
			set { _attachmentUrl = value; }
		}
		public virtual string Author
		{
			get { return _author; }
			set { _author = value; }
		}
		public virtual int CommentCount
		{
			get { return _commentCount; }
			set { _commentCount = value; }
		}
		public virtual string CommentStatus
		{
			get { return _commentStatus; }
			set { _commentStatus = value; }
		}
		public virtual string Content
		{
			get { return _content; }
			set { _content = value; }
		}
		public virtual string CreateBy
		{
			get { return _createBy; }
			set { _createBy = value; }
		}
		public virtual DateTime CreateDate
		{
			get { return _createDate; }
			set { _createDate = value; }
		}
		public virtual string DocStatus
		{
			get { return _docStatus; }
			set { _docStatus = value; }
		}
		public virtual int HitCount
		{
			get { return _hitCount; }
			set { _hitCount = value; }
		}
		public virtual string IsExtended
		{
			get { return _isExtended; }
			set { _isExtended = value; }
		}
		/// <summary>
		/// IsExtended, IsHot and IsRecommend are strings, not bools. No set of values is enforced,
		/// and any text, including null, is accepted.
		/// </summary>
		public virtual string IsHot
		{
			get { return _isHot; }
			set { _isHot = value; }
		}
		public virtual string IsRecommend
		{
			get { return _isRecommend; }
			set { _isRecommend = value; }
		}
		public virtual string Kind
		{
			get { return _kind; }
			set { _kind = value; }
		}
		public virtual string MetaData
		{
			get { return _metaData; }
			set { _metaData = value; }
		}
		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		public virtual int ShowOrder
		{
			get { return _showOrder; }
			set { _showOrder = value; }
		}
		public virtual string Summary
		{
			get { return _summary; }
			set { _summary = value; }
		}
		public virtual string ThumbnailUrl
		{
			get { return _thumbnailUrl; }
			set { _thumbnailUrl = value; }
		}
		public virtual string Title
		{
			get { return _title; }
			set { _title = value; }
		}
		public virtual int TypeId
		{
			get { return _typeId; }
			set { _typeId = value; }
		}
		public virtual string UpdateBy
		{
			get { return _updateBy; }
			set { _updateBy = value; }
		}
		public virtual DateTime UpdateDate
		{
			get { return _updateDate; }
			set { _updateDate = value; }
		}
		public virtual string Url
		{
			get { return _url; }
			set { _url = value; }
		}
		public virtual string WebDesc
		{
			get { return _webDesc; }
			set { _webDesc = value; }
		}
		public virtual string WebKeyword
		{
			get { return _webKeyword; }
			set { _webKeyword = value; }
		}
		public virtual string WebTitle
		{
			get { return _webTitle; }
			set { _webTitle = value; }
		}

		#endregion
		
		#region Private Properties
		
		/// <summary>
		/// AttachmentUrl and ThumbnailUrl start as empty strings while most other strings start
		/// null. Neither adds characters to the hash text, so the two starting states hash alike.
		/// </summary>
		private string _attachmentUrl = string.Empty;
		private string _author = null;
		private int _commentCount = 0;
		private string _commentStatus = null;
		private string _content = null;
		private string _createBy = null;
		/// <summary>
		/// Dates start at DateTime.MinValue rather than being nullable, so an unset date still
		/// returns a value and still adds its formatted text to the hash.
		/// </summary>
		private DateTime _createDate = DateTime.MinValue;
		private string _docStatus = null;
		private int _hitCount = 0;
		private string _isExtended = null;
		private string _isHot = null;
		private string _isRecommend = null;
		private string _kind = null;
		private string _metaData = null;
		private string _name = null;
		private int _showOrder = 0;
		private string _summary = null;
		private string _thumbnailUrl = string.Empty;
		private string _title = null;
		private int _typeId = 0;
		private string _updateBy = null;
		private DateTime _updateDate = DateTime.MinValue;
		private string _url = null;
		private string _webDesc = null;
		private string _webKeyword = null;
		private string _webTitle = null;

		#endregion
	}
}
