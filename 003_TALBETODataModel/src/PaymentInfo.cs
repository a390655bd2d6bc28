/*
 * Holds the settings of one payment option as virtual properties, with a hash code over their
 * text. The settings are its name, description, interface id, key, user id, status, sort position
 * and coin support.
 */
using System;

using System.Text;
using TALBETO.Data.Common;
namespace TALBETO.Data.Model
{
	public class PaymentInfo : ModelBase<int>
	{
		
		#region Constructor


		public PaymentInfo() 
		{
		}

		#endregion

		#region System.Object Override Method

		/// <summary>
		/// All eight fields feed the hash, including PrivateKey, so any change to the key or to
		/// Sort gives a new hash code. Null strings add nothing to the hash text.
		/// </summary>
		public override int GetHashCode() 
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(GetType().FullName);
			builder.Append(_description);
			builder.Append(_interfaceId);
			builder.Append(_paymentName);
			builder.Append(_privateKey);
			builder.Append(_sort);
			builder.Append(_status);
			builder.Append(_supportCoins);
			builder.Append(_userId);
			return builder.ToString().GetHashCode();
		}
		#endregion
		
		#region Public Properties
		public virtual string Description
		{
			get { return _description; }
			set { _description = value; }
		}
		public virtual string InterfaceId
		{
			get { return _interfaceId; }
			set { _interfaceId = value; }
		}
		public virtual string PaymentName
		{
			get { return _paymentName; }
			set { _paymentName = value; }
		}
		public virtual string PrivateKey
		{
			get { return _privateKey; }
			set { _privateKey = value; }
		}
		/// <summary>
		/// Sort is an int that defaults to 0; no ordering or uniqueness among instances is enforced
		/// here.
		/// </summary>
		public virtual int Sort
		{
			get { return _sort; }
			set { _sort = value; }
		}
		public virtual string Status
		{
			get { return _status; }
			set { _status = value; }
		}
		/// <summary>
		/// SupportCoins is a string, not a bool, and accepts any text or null.
		/// </summary>
		public virtual string SupportCoins
		{
			get { return _supportCoins; }
			set { _supportCoins = value; }
		}
		public virtual string UserId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		#endregion
		
		#region Private Properties
		
		private string _description = null;
		private string _interfaceId = null;
		private string _paymentName = null;
		private string _privateKey = null;
		private int _sort = 0;
		private string _status = null;
		private string _supportCoins = null;
		private string _userId = null;

		#endregion
	}
}
