/*
 * Holds four values, DocId, IsDone, OutputTime and OutputUrl, as virtual properties that read and
 * write private fields with no checks. It also computes a hash code from the text of those fields.
 */
using System;

using System.Text;
using TALBETO.Data.Common;
namespace TALBETO.Data.Model
{
	public class DocHtml : ModelBase<int>
	{
		
		#region Constructor


		public DocHtml() 
		{
		}

		#endregion

		#region System.Object Override Method

		/// <summary>
		/// The hash text is the full type name followed by the four fields, with no separator
		/// between them. A null IsDone or OutputUrl adds no characters, so null and empty strings
		/// hash alike.
		/// </summary>
		public override int GetHashCode() 
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(GetType().FullName);
			builder.Append(_docId);
			builder.Append(_isDone);
			builder.Append(_outputTime);
			builder.Append(_outputUrl);
			return builder.ToString().GetHashCode();
		}
		#endregion
		
		#region Public Properties
		public virtual int DocId
		{
			get { return _docId; }
			set { _docId = value; }
		}
		public virtual string IsDone
		{
			get { return _isDone; }
			set { _isDone = value; }
		}
		public virtual DateTime OutputTime
		{
			get { return _outputTime; }
			set { _outputTime = value; }
		}
		public virtual string OutputUrl
		{
			get { return _outputUrl; }
			set { _outputUrl = value; }
		}

		#endregion
		
		#region Private Properties
		
		private int _docId = 0;
		private string _isDone = null;
		private DateTime _outputTime = DateTime.MinValue;
		private string _outputUrl = null;

		#endregion
	}
}
