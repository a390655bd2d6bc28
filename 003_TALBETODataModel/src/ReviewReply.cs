/*
 * Holds a reply to a review (its content, author type, status, member id, review id and time
 * added) under an int Id from ModelBase. GetHashCode folds all six values into one string hash
 * that ModelBase.Equals compares after the Id check.
 */
using System;
using System.Text;
using TALBETO.Data.Common;

namespace TALBETO.Data.Model
{
    /// <summary>
    /// TALBETO.Data.Model.ReviewReply.
    /// </summary>
	[Serializable]
	public class ReviewReply : ModelBase<int>

	{
		public ReviewReply()
		{
		}
		
		#region Private Fields
        private DateTime _addTime = default(DateTime);
        private string _authorType = null;
        private string _content = null;
        private int _memberId = 0;
        /// <summary>
        /// ReviewId and MemberId default to 0 and hash as "0". Nothing here checks that they point
        /// at existing records.
        /// </summary>
        private int _reviewId = 0;
        private string _status = null;

		#endregion
		
		#region Methods
        public override int GetHashCode()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(GetType().FullName);
            // AddTime is formatted with the current culture, so the hash of the same reply can
            // differ between cultures.
            builder.Append(_addTime);
            builder.Append(_authorType);
            builder.Append(_content);
            builder.Append(_memberId);
            builder.Append(_reviewId);
            builder.Append(_status);

            return builder.ToString().GetHashCode();
        }

		#endregion
		#region Public Properties

		
		
		public virtual DateTime AddTime
		{
			
			set{this._addTime = value;}
			get{return _addTime;}
		}
		
		public virtual string AuthorType
		{
			
			set{this._authorType = value;}
			get{return _authorType;}
		}
		
		public virtual string Content
		{
			
			set{this._content = value;}
			get{return _content;}
		}
		
		public virtual int MemberId
		{
			
			set{this._memberId = value;}
			get{return _memberId;}
		}
		
		public virtual int ReviewId
		{
			
			set{this._reviewId = value;}
			get{return _reviewId;}
		}
		
		public virtual string Status
		{
			
			set{this._status = value;}
			get{return _status;}
		}
		
		
		#endregion
		
	}
	
}
