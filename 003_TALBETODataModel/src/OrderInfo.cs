/*
 * Holds one order's pricing, payment, shipping, invoice, receiver and status values as virtual
 * properties over private fields, plus a hash code over all of them. Totals such as TotalPrice,
 * RealPrice, ItemsPrice and ShipPrice are stored separately and are never computed from one
 * another here. Whoever sets them must keep them consistent.
 */
using System;

using System.Text;
using TALBETO.Data.Common;
namespace TALBETO.Data.Model
{
	public class OrderInfo : ModelBase<int>
	{
		
		#region Constructor


		public OrderInfo() 
		{
		}

		#endregion

		#region System.Object Override Method

		/// <summary>
		/// Appends the full type name and all 39 fields in alphabetical order, then hashes the
		/// string. Since every field feeds the hash, updating any one of them, for example
		/// ShippingStatus, yields a new hash.
		/// </summary>
		public override int GetHashCode() 
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(GetType().FullName);
			builder.Append(_coins);
			// Discount is an int while the prices are decimals; nothing here defines how the
			// discount applies to any price.
			builder.Append(_discount);
			builder.Append(_invoiceHead);
			builder.Append(_invoiceInfo);
			// IsCancelled, IsConfirmed and IsFinished are separate strings. No rule here ties them
			// together, and each is set on its own.
			builder.Append(_isCancelled);
			builder.Append(_isConfirmed);
			builder.Append(_isFinished);
			builder.Append(_isTc);
			// Decimal prices are appended with their scale and the current culture's separator.
			// ItemsPrice 10m gives "10" but 10.00m gives "10.00", so two orders with equal amounts
			// can hash differently.
			builder.Append(_itemsPrice);
			builder.Append(_lastModifyId);
			// ManageHistory is a single string appended whole, so a long history makes every hash
			// call build a long string.
			builder.Append(_manageHistory);
			builder.Append(_memberAccount);
			builder.Append(_needInvoice);
			builder.Append(_orderNo);
			// OrderTime and Shiptime are formatted to whole seconds in the current culture, so
			// times that differ only by milliseconds give equal text.
			builder.Append(_orderTime);
			builder.Append(_orderType);
			builder.Append(_payStatus);
			builder.Append(_paymentType);
			builder.Append(_productPrice);
			builder.Append(_quantity);
			builder.Append(_realPrice);
			builder.Append(_receiverAddress);
			builder.Append(_receiverCity);
			builder.Append(_receiverEmail);
			builder.Append(_receiverName);
			builder.Append(_receiverPhone);
			builder.Append(_receiverPostalCode);
			builder.Append(_receiverProvine);
			builder.Append(_remark);
			builder.Append(_score);
			builder.Append(_shipPrice);
			builder.Append(_shippingStatus);
			builder.Append(_shippingType);
			builder.Append(_shiptime);
			builder.Append(_totalPrice);
			builder.Append(_useAdvancePayment);
			builder.Append(_useCoins);
			builder.Append(_useScore);
			builder.Append(_weight);
			return builder.ToString().GetHashCode();
		}
		#endregion
		
		#region Public Properties
		public virtual int Coins
		{
			get { return _coins; }
			set { _coins = value; }
		}
		public virtual int Discount
		{
			get { return _discount; }
			set { _discount = value; }
		}
		public virtual string InvoiceHead
		{
			get { return _invoiceHead; }
			set { _invoiceHead = value; }
		}
		public virtual string InvoiceInfo
		{
			get { return _invoiceInfo; }
			set { _invoiceInfo = value; }
		}
		public virtual string IsCancelled
		{
			get { return _isCancelled; }
			set { _isCancelled = value; }
		}
		public virtual string IsConfirmed
		{
			get { return _isConfirmed; }
			set { _isConfirmed = value; }
		}
		public virtual string IsFinished
		{
			get { return _isFinished; }
			set { _isFinished = value; }
		}
		public virtual string IsTc
		{
			get { return _isTc; }
			set { _isTc = value; }
		}
		public virtual decimal ItemsPrice
		{
			get { return _itemsPrice; }
			set { _itemsPrice = value; }
		}
		public virtual string LastModifyId
		{
			get { return _lastModifyId; }
			set { _lastModifyId = value; }
		}
		public virtual string ManageHistory
		{
			get { return _manageHistory; }
			set { _manageHistory = value; }
		}
		public virtual string MemberAccount
		{
			get { return _memberAccount; }
			set { _memberAccount = value; }
		}
		public virtual string NeedInvoice
		{
			get { return _needInvoice; }
			set { _needInvoice = value; }
		}
		public virtual string OrderNo
		{
			get { return _orderNo; }
			set { _orderNo = value; }
		}
		public virtual DateTime OrderTime
		{
			get { return _orderTime; }
			set { _orderTime = value; }
		}
		public virtual string OrderType
		{
			get { return _orderType; }
			set { _orderType = value; }
		}
		public virtual string PayStatus
		{
			get { return _payStatus; }
			set { _payStatus = value; }
		}
		public virtual string PaymentType
		{
			get { return _paymentType; }
			set { _paymentType = value; }
		}
		public virtual decimal ProductPrice
		{
			get { return _productPrice; }
			set { _productPrice = value; }
		}
		/// <summary>
		/// Quantity is independent of ProductPrice and ItemsPrice; setting it does not recompute
		/// any total.
		/// </summary>
		public virtual int Quantity
		{
			get { return _quantity; }
			set { _quantity = value; }
		}
		public virtual decimal RealPrice
		{
			get { return _realPrice; }
			set { _realPrice = value; }
		}
		public virtual string ReceiverAddress
		{
			get { return _receiverAddress; }
			set { _receiverAddress = value; }
		}
		public virtual string ReceiverCity
		{
			get { return _receiverCity; }
			set { _receiverCity = value; }
		}
		public virtual string ReceiverEmail
		{
			get { return _receiverEmail; }
			set { _receiverEmail = value; }
		}
		public virtual string ReceiverName
		{
			get { return _receiverName; }
			set { _receiverName = value; }
		}
		public virtual string ReceiverPhone
		{
			get { return _receiverPhone; }
			set { _receiverPhone = value; }
		}
		public virtual string ReceiverPostalCode
		{
			get { return _receiverPostalCode; }
			set { _receiverPostalCode = value; }
		}
		public virtual string ReceiverProvine
		{
			get { return _receiverProvine; }
			set { _receiverProvine = value; }
		}
		public virtual string Remark
		{
			get { return _remark; }
			set { _remark = value; }
		}
		public virtual int Score
		{
			get { return _score; }
			set { _score = value; }
		}
		public virtual decimal ShipPrice
		{
			get { return _shipPrice; }
			set { _shipPrice = value; }
		}
		public virtual string ShippingStatus
		{
			get { return _shippingStatus; }
			set { _shippingStatus = value; }
		}
		public virtual string ShippingType
		{
			get { return _shippingType; }
			set { _shippingType = value; }
		}
		public virtual DateTime Shiptime
		{
			get { return _shiptime; }
			set { _shiptime = value; }
		}
		public virtual decimal TotalPrice
		{
			get { return _totalPrice; }
			set { _totalPrice = value; }
		}
		public virtual decimal UseAdvancePayment
		{
			get { return _useAdvancePayment; }
			set { _useAdvancePayment = value; }
		}
		/// <summary>
		/// UseCoins and UseScore are separate from Coins and Score, and no check here limits one by
		/// the other.
		/// </summary>
		public virtual int UseCoins
		{
			get { return _useCoins; }
			set { _useCoins = value; }
		}
		public virtual int UseScore
		{
			get { return _useScore; }
			set { _useScore = value; }
		}
		/// <summary>
		/// Weight is a decimal with no unit or range enforced here.
		/// </summary>
		public virtual decimal Weight
		{
			get { return _weight; }
			set { _weight = value; }
		}

		#endregion
		
		#region Private Properties
		
		/// <summary>
		/// Numeric fields default to 0, so an order built by the constructor has every price and
		/// count at zero until it is set.
		/// </summary>
		private int _coins = 0;
		private int _discount = 0;
		private string _invoiceHead = null;
		private string _invoiceInfo = null;
		private string _isCancelled = null;
		private string _isConfirmed = null;
		private string _isFinished = null;
		private string _isTc = null;
		private decimal _itemsPrice = 0;
		private string _lastModifyId = null;
		private string _manageHistory = null;
		/// <summary>
		/// MemberAccount starts as an empty string and the other strings start null; neither adds
		/// text to the hash.
		/// </summary>
		private string _memberAccount = string.Empty;
		private string _needInvoice = null;
		private string _orderNo = null;
		/// <summary>
		/// Unset dates default to DateTime.MinValue rather than null, so OrderTime and Shiptime
		/// always return a value even when never assigned.
		/// </summary>
		private DateTime _orderTime = DateTime.MinValue;
		private string _orderType = null;
		private string _payStatus = null;
		private string _paymentType = null;
		private decimal _productPrice = 0;
		private int _quantity = 0;
		private decimal _realPrice = 0;
		private string _receiverAddress = null;
		private string _receiverCity = null;
		private string _receiverEmail = null;
		private string _receiverName = null;
		private string _receiverPhone = null;
		private string _receiverPostalCode = null;
		private string _receiverProvine = null;
		private string _remark = null;
		private int _score = 0;
		private decimal _shipPrice = 0;
		private string _shippingStatus = null;
		private string _shippingType = null;
		private DateTime _shiptime = DateTime.MinValue;
		private decimal _totalPrice = 0;
		private decimal _useAdvancePayment = 0;
		private int _useCoins = 0;
		private int _useScore = 0;
		private decimal _weight = 0;

		#endregion
	}
}
