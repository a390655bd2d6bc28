/*
 * Describes a stored file (name, path, description, size, download count, uploader and an optional
 * upload time) under an int Id from ModelBase. GetHashCode folds all seven values into one string
 * hash that ModelBase.Equals compares after the Id check. Changing any of them, including
 * DownloadCount, therefore changes equality.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.FileInfo.
    /// </summary>
	[Serializable]
	public class FileInfo : ModelBase<int>

	{
		public FileInfo()
		{
		}
		
		#region Private Fields
        private int _downloadCount = 0;
        private string _fileDesc = null;
        private string _fileName = null;
        private string _filePath = null;
        /// <summary>
        /// FileSize is an int, so sizes are limited to Int32.MaxValue.
        /// </summary>
        private int _fileSize = 0;
        private string _uploadMen = null;
        /// <summary>
        /// Stays null until set, unlike the non-nullable DateTime fields of the other models, which
        /// start at DateTime.MinValue. A null value appends nothing to the hash.
        /// </summary>
        private DateTime? _uploadTime = default(DateTime?);

		#endregion
		
		#region Methods
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_downloadCount);
            builder.Append(_fileDesc);
            builder.Append(_fileName);
            builder.Append(_filePath);
            builder.Append(_fileSize);
            builder.Append(_uploadMen);
            builder.Append(_uploadTime);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual int DownloadCount
		{
			
			set{this._downloadCount = value;}
			get{return _downloadCount;}
		}
		
		public virtual string FileDesc
		{
			
			set{this._fileDesc = value;}
			get{return _fileDesc;}
		}
		
		public virtual string FileName
		{
			
			set{this._fileName = value;}
			get{return _fileName;}
		}
		
		public virtual string FilePath
		{
			
			set{this._filePath = value;}
			get{return _filePath;}
		}
		
		public virtual int FileSize
		{
			
			set{this._fileSize = value;}
			get{return _fileSize;}
		}
		
		public virtual string UploadMen
		{
			
			set{this._uploadMen = value;}
			get{return _uploadMen;}
		}
		
		public virtual DateTime? UploadTime
		{
			
			set{this._uploadTime = value;}
			get{return _uploadTime;}
		}
		
		
		#endregion
		
	}
	
}
