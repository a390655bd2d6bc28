/*
 * Represents one reply tied to a message through the int Messageid, storing its time, author,
 * author type and content. Its hash code is built from the text of those five fields together with
 * the type name.
 */
using System;

using System.Text;
using TALBETO.Data.Common;
namespace TALBETO.Data.Model
{
	public class MessageReply : ModelBase<int>
	{
		
		#region Constructor


		public MessageReply() 
		{
		}

		#endregion

		#region System.Object Override Method

		public override int GetHashCode() 
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(GetType().FullName);
			// Addtime is appended as culture-dependent DateTime text with no fractional seconds.
			// Replies made in the same second with otherwise equal fields therefore hash the same.
			builder.Append(_addtime);
			builder.Append(_author);
			builder.Append(_authortype);
			builder.Append(_content);
			builder.Append(_messageid);
			return builder.ToString().GetHashCode();
		}
		#endregion
		
		#region Public Properties
		public virtual DateTime Addtime
		{
			get { return _addtime; }
			set { _addtime = value; }
		}
		public virtual string Author
		{
			get { return _author; }
			set { _author = value; }
		}
		public virtual string Authortype
		{
			get { return _authortype; }
			set { _authortype = value; }
		}
		public virtual string Content
		{
			get { return _content; }
			set { _content = value; }
		}
		public virtual int Messageid
		{
			get { return _messageid; }
			set { _messageid = value; }
		}

		#endregion
		
		#region Private Properties
		
		private DateTime _addtime = DateTime.MinValue;
		private string _author = null;
		private string _authortype = null;
		private string _content = null;
		private int _messageid = 0;

		#endregion
	}
}
