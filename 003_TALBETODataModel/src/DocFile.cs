/*
 * Links a document to a file by two int ids plus two string flags, under an int Id from ModelBase.
 * Its hash covers all four values and drives ModelBase.Equals together with the Id check.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.DocFile.
    /// </summary>
	[Serializable]
	public class DocFile : ModelBase<int>

	{
		public DocFile()
		{
		}
		
		#region Private Fields
        private int _docId = 0;
        private int _fileId = 0;
        private string _isThumbnail = null;
        private string _isVisable = null;

		#endregion
		
		#region Methods
        /// <summary>
        /// Zero ids are appended as "0", so an unset DocId still changes the hash text. A null
        /// flag, by contrast, adds nothing.
        /// </summary>
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            builder.Append(_docId);
            builder.Append(_fileId);
            builder.Append(_isThumbnail);
            builder.Append(_isVisable);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual int DocId
		{
			
			set{this._docId = value;}
			get{return _docId;}
		}
		
		public virtual int FileId
		{
			
			set{this._fileId = value;}
			get{return _fileId;}
		}
		
		public virtual string IsThumbnail
		{
			
			set{this._isThumbnail = value;}
			get{return _isThumbnail;}
		}
		
		public virtual string IsVisable
		{
			
			set{this._isVisable = value;}
			get{return _isVisable;}
		}
		
		
		#endregion
		
	}
	
}
