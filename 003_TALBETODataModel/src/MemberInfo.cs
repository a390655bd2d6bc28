/*
 * Holds a member's account, contact, identity, login-count and balance values as virtual
 * properties backed by private fields. It also computes a hash code from the text of all of them.
 * Values are stored exactly as set, with no validation or trimming.
 */
using System;

using System.Text;
using TALBETO.Data.Common;
namespace TALBETO.Data.Model
{
	public class MemberInfo : ModelBase<int>
	{
		
		#region Constructor


		public MemberInfo() 
		{
		}

		#endregion

		#region System.Object Override Method

		/// <summary>
		/// The hash text joins the full type name with all 31 fields in alphabetical order,
		/// including Password and SellPassword. Changing any of them, a password included,
		/// therefore changes the hash.
		/// </summary>
		public override int GetHashCode() 
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(GetType().FullName);
			builder.Append(_accountId);
			builder.Append(_addDate);
			builder.Append(_address);
			// AdvancePayment is a decimal, and decimal text keeps its scale and uses the current
			// culture's separator. So 5m and 5.00m are equal amounts that append "5" and "5.00"
			// and produce different hashes.
			builder.Append(_advancePayment);
			builder.Append(_answer);
			// Birthday defaults to DateTime.MinValue and is appended as culture-dependent text.
			// The same member can therefore hash differently on threads running under different
			// cultures.
			builder.Append(_birthday);
			builder.Append(_city);
			builder.Append(_coins);
			builder.Append(_email);
			builder.Append(_icq);
			builder.Append(_identityNo);
			builder.Append(_identityType);
			builder.Append(_introducer);
			builder.Append(_introduction);
			builder.Append(_lastLog);
			// Level, Sex and Status are strings; any text or null is accepted.
			builder.Append(_level);
			builder.Append(_logTimes);
			builder.Append(_memberName);
			builder.Append(_msn);
			builder.Append(_password);
			builder.Append(_photoUrl);
			builder.Append(_postalCode);
			builder.Append(_province);
			builder.Append(_qq);
			builder.Append(_question);
			builder.Append(_remarks);
			// Coins and Score are ints with no bounds here, so negative values are accepted as
			// set.
			builder.Append(_score);
			builder.Append(_sellPassword);
			builder.Append(_sex);
			builder.Append(_status);
			builder.Append(_telephone);
			return builder.ToString().GetHashCode();
		}
		#endregion
		
		#region Public Properties
		public virtual string AccountId
		{
			get { return _accountId; }
			set { _accountId = value; }
		}
		public virtual DateTime AddDate
		{
			get { return _addDate; }
			set { _addDate = value; }
		}
		public virtual string Address
		{
			get { return _address; }
			set { _address = value; }
		}
		public virtual decimal AdvancePayment
		{
			get { return _advancePayment; }
			set { _advancePayment = value; }
		}
		public virtual string Answer
		{
			get { return _answer; }
			set { _answer = value; }
		}
		public virtual DateTime Birthday
		{
			get { return _birthday; }
			set { _birthday = value; }
		}
		public virtual string City
		{
			get { return _city; }
			set { _city = value; }
		}
		public virtual int Coins
		{
			get { return _coins; }
			set { _coins = value; }
		}
		public virtual string Email
		{
			get { return _email; }
			set { _email = value; }
		}
		public virtual string Icq
		{
			get { return _icq; }
			set { _icq = value; }
		}
		public virtual string IdentityNo
		{
			get { return _identityNo; }
			set { _identityNo = value; }
		}
		public virtual string IdentityType
		{
			get { return _identityType; }
			set { _identityType = value; }
		}
		public virtual string Introducer
		{
			get { return _introducer; }
			set { _introducer = value; }
		}
		public virtual string Introduction
		{
			get { return _introduction; }
			set { _introduction = value; }
		}
		public virtual DateTime LastLog
		{
			get { return _lastLog; }
			set { _lastLog = value; }
		}
		public virtual string Level
		{
			get { return _level; }
			set { _level = value; }
		}
		public virtual int LogTimes
		{
			get { return _logTimes; }
			set { _logTimes = value; }
		}
		public virtual string MemberName
		{
			get { return _memberName; }
			set { _memberName = value; }
		}
		public virtual string Msn
		{
			get { return _msn; }
			set { _msn = value; }
		}
		/// <summary>
		/// Returns the stored text exactly as it was set; this class does not transform it.
		/// </summary>
		public virtual string Password
		{
			get { return _password; }
			set { _password = value; }
		}
		public virtual string PhotoUrl
		{
			get { return _photoUrl; }
			set { _photoUrl = value; }
		}
		public virtual string PostalCode
		{
			get { return _postalCode; }
			set { _postalCode = value; }
		}
		public virtual string Province
		{
			get { return _province; }
			set { _province = value; }
		}
		public virtual string Qq
		{
			get { return _qq; }
			set { _qq = value; }
		}
		public virtual string Question
		{
			get { return _question; }
			set { _question = value; }
		}
		public virtual string Remarks
		{
			get { return _remarks; }
			set { _remarks = value; }
		}
		public virtual int Score
		{
			get { return _score; }
			set { _score = value; }
		}
		public virtual string SellPassword
		{
			get { return _sellPassword; }
			set { _sellPassword = value; }
		}
		public virtual string Sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		public virtual string Status
		{
			get { return _status; }
			set { _status = value; }
		}
		public virtual string Telephone
		{
			get { return _telephone; }
			set { _telephone = value; }
		}

		#endregion
		
		#region Private Properties
		
		/// <summary>
		/// AccountId starts as an empty string while the other strings start null. Neither adds
		/// characters to the hash text, so both starting states hash alike.
		/// </summary>
		private string _accountId = string.Empty;
		private DateTime _addDate = DateTime.MinValue;
		private string _address = null;
		private decimal _advancePayment = 0;
		private string _answer = null;
		private DateTime _birthday = DateTime.MinValue;
		private string _city = null;
		private int _coins = 0;
		private string _email = null;
		private string _icq = null;
		private string _identityNo = null;
		private string _identityType = null;
		private string _introducer = null;
		private string _introduction = null;
		/// <summary>
		/// LastLog and LogTimes are independent values. Nothing here keeps them in step; each
		/// changes only when its own setter is called.
		/// </summary>
		private DateTime _lastLog = DateTime.MinValue;
		private string _level = null;
		private int _logTimes = 0;
		private string _memberName = null;
		private string _msn = null;
		private string _password = null;
		private string _photoUrl = null;
		private string _postalCode = null;
		private string _province = null;
		private string _qq = null;
		private string _question = null;
		private string _remarks = null;
		private int _score = 0;
		private string _sellPassword = null;
		private string _sex = null;
		private string _status = null;
		private string _telephone = null;

		#endregion
	}
}
