/*
 * Carries fifteen string settings of a record whose Id comes from ModelBase<string>, so the Id is
 * a string and starts as null. GetHashCode turns every setting into one string hash.
 * ModelBase.Equals treats two instances as equal only when those hashes match and either Id is
 * null or the Ids are equal. Every property is a plain read/write pass-through, so no value is
 * checked or converted on the way in.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.DocConfig.
    /// </summary>
	[Serializable]
	public class DocConfig : ModelBase<string>

	{
		/// <summary>
		/// Leaves every field null. A fresh instance counts as transient because its string Id is
		/// null.
		/// </summary>
		public DocConfig()
		{
		}
		
		#region Private Fields
        private string _attrSupport = null;
        private string _author = null;
        private string _content = null;
        private string _fileType = null;
        private string _fileTypeDesc = null;
        private string _fileUpload = null;
        private string _htmlRender = null;
        private string _name = null;
        private string _pictureView = null;
        private string _seoSupport = null;
        private string _summary = null;
        private string _thumbnailUrl = null;
        private string _title = null;
        private string _typeId = null;
        private string _url = null;

		#endregion
		
		#region Methods
        /// <summary>
        /// Appends the type's full name, then each field in declaration order with no separator
        /// between them; null fields add nothing. Changing the field list or its order changes the
        /// hash text, and so changes which instances Equals reports as equal.
        /// </summary>
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_attrSupport);
            builder.Append(_author);
            builder.Append(_content);
            builder.Append(_fileType);
            builder.Append(_fileTypeDesc);
            builder.Append(_fileUpload);
            builder.Append(_htmlRender);
            builder.Append(_name);
            builder.Append(_pictureView);
            builder.Append(_seoSupport);
            builder.Append(_summary);
            builder.Append(_thumbnailUrl);
            builder.Append(_title);
            builder.Append(_typeId);
            builder.Append(_url);

            // string.GetHashCode is not guaranteed to be stable across processes or runtime
            // versions, so this value suits in-memory comparison only, not storage.
            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual string AttrSupport
		{
			
			set{this._attrSupport = value;}
			get{return _attrSupport;}
		}
		
		public virtual string Author
		{
			
			set{this._author = value;}
			get{return _author;}
		}
		
		public virtual string Content
		{
			
			set{this._content = value;}
			get{return _content;}
		}
		
		public virtual string FileType
		{
			
			set{this._fileType = value;}
			get{return _fileType;}
		}
		
		public virtual string FileTypeDesc
		{
			
			set{this._fileTypeDesc = value;}
			get{return _fileTypeDesc;}
		}
		
		public virtual string FileUpload
		{
			
			set{this._fileUpload = value;}
			get{return _fileUpload;}
		}
		
		public virtual string HtmlRender
		{
			
			set{this._htmlRender = value;}
			get{return _htmlRender;}
		}
		
		public virtual string Name
		{
			
			set{this._name = value;}
			get{return _name;}
		}
		
		public virtual string PictureView
		{
			
			set{this._pictureView = value;}
			get{return _pictureView;}
		}
		
		public virtual string SeoSupport
		{
			
			set{this._seoSupport = value;}
			get{return _seoSupport;}
		}
		
		public virtual string Summary
		{
			
			set{this._summary = value;}
			get{return _summary;}
		}
		
		public virtual string ThumbnailUrl
		{
			
			set{this._thumbnailUrl = value;}
			get{return _thumbnailUrl;}
		}
		
		public virtual string Title
		{
			
			set{this._title = value;}
			get{return _title;}
		}
		
		/// <summary>
		/// TypeId is a string here, unlike the int TypeId in ProductInfo.
		/// </summary>
		public virtual string TypeId
		{
			
			set{this._typeId = value;}
			get{return _typeId;}
		}
		
		public virtual string Url
		{
			
			set{this._url = value;}
			get{return _url;}
		}
		
		
		#endregion
		
	}
	
}
