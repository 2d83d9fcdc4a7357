/*
 * Defines the booking record that SelfStorageBooking and VehicleHireBooking extend, as a flat set
 * of properties marked with the table name Bookings and key BookingNumber. A Deposit property ties
 * it to DepositBase, and TransactionHeaderBase points back to it through BookingNum. Most string
 * properties sit on backing fields that start as empty text, while the auto-implemented strings
 * (ItemCode, Status, ClientCode, ClientDescription, Category, CostCode) start null, so readers
 * must allow for both. The constructor only zeroes numbers; DateTime properties keep
 * DateTime.MinValue and bools keep false until assigned.
 */
using System;

namespace Zalvovia.ORM.Data
{
	[Table("Bookings", "BookingNumber")]
	public class BookingBase
	{
        private DateTime _dateChargeFrom = DateTime.MinValue;
        private DateTime _dateChargeTo = DateTime.MinValue;

        /// <summary>
        /// Key named in the Table attribute; Deposit's link and TransactionHeaderBase.BookingNum
        /// are both paired with this value.
        /// </summary>
        public int BookingNumber { get; set; }
        /// <summary>
        /// VehicleHireItem's Bookings link pairs the item's Code with this property; it starts
        /// null.
        /// </summary>
        public string ItemCode { get; set; }
        public decimal ItemPrice { get; set; }


		/// <summary>
		/// Backing fields like this one start as "" rather than null, so a new booking reads empty
		/// text; the setter does no check, so assigning null still stores null.
		/// </summary>
		private string _requestedCategory = "";
		public string RequestedCategory
		{
			get { return _requestedCategory; }
			set { _requestedCategory = value; }
		}



		/// <summary>
		/// Virtual, as are the other properties marked so down to DepartureDate; neither
		/// SelfStorageBooking nor VehicleHireBooking overrides them.
		/// </summary>
		public virtual string Status { get; set; }

		private string _orderNumber = "";
		public virtual string OrderNum
		{
			get { return _orderNumber; }
			set { _orderNumber = value; }
		}



		public virtual DateTime ExpiryDate { get; set; }

		private string _staffCode = "";
		public virtual string StaffCode
		{
			get { return _staffCode; }
			set { _staffCode = value; }
		}


		public virtual string ClientCode { get; set; }

		public virtual string ClientDescription { get; set; }

		

		/// <summary>
		/// Date and time are kept as two separate DateTime values; SelfStorageBooking takes
		/// ArrivalDate from its caller but sets ArrivalTime to the current time.
		/// </summary>
		public virtual DateTime ArrivalDate { get; set; }


		public virtual DateTime ArrivalTime { get; set; }



		public virtual DateTime DepartureDate { get; set; }


		/// <summary>
		/// Not virtual, unlike DepartureDate; both read DateTime.MinValue until assigned.
		/// </summary>
		public DateTime DepartureTime { get; set; }

		private string _arrivalMode = "";
		public string ArrivalMode
		{
			get { return _arrivalMode; }
			set { _arrivalMode = value; }
		}

		private string _arrivalNotes = "";
		public string ArrivalNotes
		{
			get { return _arrivalNotes; }
			set { _arrivalNotes = value; }
		}

		private string _generalNotes = "";
		public string GeneralNotes
		{
			get { return _generalNotes; }
			set { _generalNotes = value; }
		}

		/// <summary>
		/// Stays DateTime.MinValue unless set; SelfStorageBooking's full constructor sets it to the
		/// current time.
		/// </summary>
		public DateTime CreationTimestamp { get; set; }

		public int GroupNumber { get; set; }

		private string _rateCode = "";
		public string RateCode
		{
			get { return _rateCode; }
			set { _rateCode = value; }
		}

		public decimal QtyMain { get; set; }

		private string _actualMain = "";
		public string ActualMain
		{
			get { return _actualMain; }
			set { _actualMain = value; }
		}

		/// <summary>
		/// Held as int, so fractional values cannot be stored, unlike the decimal DAmount beside
		/// it; the two are set independently.
		/// </summary>
		public int DPercentage { get; set; }

		public decimal DAmount { get; set; }

		/// <summary>
		/// These three values are strings with an empty default, so no date type or format is
		/// enforced on them here.
		/// </summary>
		private string _dDateRaised = "";
		public string DDateRaised
		{
			get { return _dDateRaised; }
			set { _dDateRaised = value; }
		}

		private string _dDateApplied = "";
		public string DDateApplied
		{
			get { return _dDateApplied; }
			set { _dDateApplied = value; }
		}

		private string _dDatePaid = "";
		public string DDatePaid
		{
			get { return _dDatePaid; }
			set { _dDatePaid = value; }
		}

		/// <summary>
		/// These fields hold deposit card details as plain strings; the security code is kept out
		/// of the table.
		/// </summary>
		private string _dcccNumber = "";
		public string DCCCNumber
		{
			get { return _dcccNumber; }
			set { _dcccNumber = value; }
		}

		private string _dPaymentType = "";
		public string DPaymentType
		{
			get { return _dPaymentType; }
			set { _dPaymentType = value; }
		}

		private string _dccType = "";
		public string DCCType
		{
			get { return _dccType; }
			set { _dccType = value; }
		}

		private string _dccExpDate = "";
		public string DCCExpDate
		{
			get { return _dccExpDate; }
			set { _dccExpDate = value; }
		}

		private string _cvvNum = "";
		[NormalProperty]
		public string CVVNum
		{
			get { return _cvvNum; }
			set { _cvvNum = value; }
		}

		/// <summary>
		/// Invoiced and InvoiceNum are separate properties; setting one does not change the other.
		/// </summary>
		public bool Invoiced { get; set; }

		private string _invoiceNum = "";
		public string InvoiceNum
		{
			get { return _invoiceNum; }
			set { _invoiceNum = value; }
		}

		public int DurationCharged { get; set; }

		public int KMOut { get; set; }

		public int KMIn { get; set; }

		public int KMFree { get; set; }

		private string _remarks = "";
		public string Remarks
		{
			get { return _remarks; }
			set { _remarks = value; }
		}

		/// <summary>
		/// Five separate address lines, each defaulting to empty text; an address with more lines
		/// has no slot of its own here.
		/// </summary>
		private string _deliveryAddress1 = "";
		public string DeliveryAddress1
		{
			get { return _deliveryAddress1; }
			set { _deliveryAddress1 = value; }
		}

		private string _deliveryAddress2 = "";
		public string DeliveryAddress2
		{
			get { return _deliveryAddress2; }
			set { _deliveryAddress2 = value; }
		}

		private string _deliveryAddress3 = "";
		public string DeliveryAddress3
		{
			get { return _deliveryAddress3; }
			set { _deliveryAddress3 = value; }
		}

		private string _deliveryAddress4 = "";
		public string DeliveryAddress4
		{
			get { return _deliveryAddress4; }
			set { _deliveryAddress4 = value; }
		}

		private string _deliveryAddress5 = "";
		public string DeliveryAddress5
		{
			get { return _deliveryAddress5; }
			set { _deliveryAddress5 = value; }
		}

		private string _agentCode = "";
		public string AgentCode
		{
			get { return _agentCode; }
			set { _agentCode = value; }
		}

		public decimal Excess { get; set; }

		public decimal ARStandardPremium { get; set; }

		public decimal ARStandardAmount { get; set; }

		public decimal ARSuperPremium { get; set; }

		public decimal ARSuperAmount { get; set; }

		/// <summary>
		/// Drivers are held as three numbered slots, each with its own Desc, IDNum, Passport,
		/// Licence, LicenseExpDate and two address lines; a fourth driver would need a full new set
		/// of properties.
		/// </summary>
		private string _driver1Desc = "";
		public string Driver1Desc
		{
			get { return _driver1Desc; }
			set { _driver1Desc = value; }
		}

		private string _driver2Desc = "";
		public string Driver2Desc
		{
			get { return _driver2Desc; }
			set { _driver2Desc = value; }
		}

		private string _driver3Desc = "";
		public string Driver3Desc
		{
			get { return _driver3Desc; }
			set { _driver3Desc = value; }
		}

		private string _driver1IdNum = "";
		public string Driver1IDNum
		{
			get { return _driver1IdNum; }
			set { _driver1IdNum = value; }
		}

		private string _driver2IdNum = "";
		public string Driver2IDNum
		{
			get { return _driver2IdNum; }
			set { _driver2IdNum = value; }
		}

		private string _driver3IdNum = "";
		public string Driver3IDNum
		{
			get { return _driver3IdNum; }
			set { _driver3IdNum = value; }
		}

		private string _driver1Passport = "";
		public string Driver1Passport
		{
			get { return _driver1Passport; }
			set { _driver1Passport = value; }
		}

		private string _driver2Passport = "";
		public string Driver2Passport
		{
			get { return _driver2Passport; }
			set { _driver2Passport = value; }
		}

		private string _driver3Passport = "";
		public string Driver3Passport
		{
			get { return _driver3Passport; }
			set { _driver3Passport = value; }
		}

		public bool UseQtyPrice { get; set; }

		public int SubhireNum { get; set; }

		private string _userDefined1 = "";
		public string UserDefined1
		{
			get { return _userDefined1; }
			set { _userDefined1 = value; }
		}

		private string _userDefined2 = "";
		public string UserDefined2
		{
			get { return _userDefined2; }
			set { _userDefined2 = value; }
		}

		/// <summary>
		/// Starts null; SelfStorageBooking's link pairs this value with CategoryName, the key named
		/// on CategoryBase.
		/// </summary>
		public string Category { get; set; }

		public decimal ARRental { get; set; }

		public decimal ARInsurance { get; set; }

		public decimal ARContract { get; set; }

		private string _driver1Licence = "";
		public string Driver1Licence
		{
			get { return _driver1Licence; }
			set { _driver1Licence = value; }
		}

		private string _driver2Licence = "";
		public string Driver2Licence
		{
			get { return _driver2Licence; }
			set { _driver2Licence = value; }
		}

		private string _driver3Licence = "";
		public string Driver3Licence
		{
			get { return _driver3Licence; }
			set { _driver3Licence = value; }
		}


		public int ReplacedBy { get; set; }

		public int ContractID { get; set; }

		public int RANumber { get; set; }

        public DateTime ETA { get; set; }

		public int FuelUsed { get; set; }

		/// <summary>
		/// Decimal, while DiscountPerc next to it is an int; nothing here derives one from the
		/// other.
		/// </summary>
		public decimal Discount { get; set; }

		public int DiscountPerc { get; set; }

        /// <summary>
        /// Nothing in this class updates it when other properties change; SelfStorageBooking's full
        /// constructor sets it once.
        /// </summary>
        public DateTime LastModified { get; set; }
		
		private string _shItemDescription = "";
		public string SHItemDescription
		{
			get { return _shItemDescription; }
			set { _shItemDescription = value; }
		}


		private string _creditNoteNum = "";
		public string CreditNoteNum
		{
			get { return _creditNoteNum; }
			set { _creditNoteNum = value; }
		}

		public decimal MunicipalCostsTotal { get; set; }

		private string _municipalInvNum = "";
		public string MunicipalInvNum
		{
			get { return _municipalInvNum; }
			set { _municipalInvNum = value; }
		}


		/// <summary>
		/// Plain int IDs; unlike Deposit, no Link attribute ties them to BranchBase.
		/// </summary>
		public int StartBranchID { get; set; }

		public int EndBranchID { get; set; }

		/// <summary>
		/// Nullable, unlike the other two drivers' expiry dates, yet it starts at DateTime.MinValue
		/// rather than null, so it is null only after a caller assigns null.
		/// </summary>
		private DateTime? _driver1LicenseExpDate = DateTime.MinValue;
        public DateTime? Driver1LicenseExpDate
        {
			get { return _driver1LicenseExpDate; }
			set { _driver1LicenseExpDate = value; }
		}

		private DateTime _driver2LicenseExpDate = DateTime.MinValue;
		public DateTime Driver2LicenseExpDate
		{
			get { return _driver2LicenseExpDate; }
			set { _driver2LicenseExpDate = value; }
		}

		private DateTime _driver3LicenseExpDate = DateTime.MinValue;
		public DateTime Driver3LicenseExpDate
		{
			get { return _driver3LicenseExpDate; }
			set { _driver3LicenseExpDate = value; }
		}

		private string _driver1Address1 = "";
		public string Driver1Address1
		{
			get { return _driver1Address1; }
			set { _driver1Address1 = value; }
		}

		private string _driver1Address2 = "";
		public string Driver1Address2
		{
			get { return _driver1Address2; }
			set { _driver1Address2 = value; }
		}

		private string _driver2Address1 = "";
		public string Driver2Address1
		{
			get { return _driver2Address1; }
			set { _driver2Address1 = value; }
		}

		private string _driver2Address2 = "";
		public string Driver2Address2
		{
			get { return _driver2Address2; }
			set { _driver2Address2 = value; }
		}

		private string _driver3Address1 = "";
		public string Driver3Address1
		{
			get { return _driver3Address1; }
			set { _driver3Address1 = value; }
		}

		private string _driver3Address2 = "";
		public string Driver3Address2
		{
			get { return _driver3Address2; }
			set { _driver3Address2 = value; }
		}

		private string _agentNotes = "";
		public string AgentNotes
		{
			get { return _agentNotes; }
			set { _agentNotes = value; }
		}

		private string _agentFinancialNotes = "";
		public string AgentFinancialNotes
		{
			get { return _agentFinancialNotes; }
			set { _agentFinancialNotes = value; }
		}

		public decimal AgentCommission { get; set; }

		public decimal ReserveAmount { get; set; }

		public bool NoticePeriodPaid { get; set; }

		public decimal FixedCommAmount { get; set; }

		public int CommissionType { get; set; }

		public int NumberOfAdults { get; set; }

		public int NumberOfChildren { get; set; }

		public decimal FixedCommPerc { get; set; }

		public bool RefundableChargesUpdated { get; set; }

		private string _refundableChargesInvNum = "";
		public string RefundableChargesInvNum
		{
			get { return _refundableChargesInvNum; }
			set { _refundableChargesInvNum = value; }
		}

		public int PriceCalculation { get; set; }

		public string CostCode { get; set; }


		/// <summary>
		/// The Link attribute pairs this booking's BookingNumber with DepositBase.ResNum; nothing
		/// in this class assigns the property, so it stays null until set.
		/// </summary>
		[Link("BookingNumber", "ResNum")]
		public DepositBase Deposit { get; set; }

		/// <summary>
		/// Each assignment matches the C# default for its type, so every numeric property starts at
		/// zero, including the ones not listed such as BookingNumber, ItemPrice and DPercentage.
		/// </summary>
		public BookingBase()
		{
			PriceCalculation = 0;
			FixedCommPerc = 0;
			NumberOfChildren = 0;
			NumberOfAdults = 0;
			CommissionType = 0;
			FixedCommAmount = 0;
			ReserveAmount = 0;
			AgentCommission = 0;
			EndBranchID = 0;
			StartBranchID = 0;
			MunicipalCostsTotal = 0;
			DiscountPerc = 0;
			Discount = 0;
			FuelUsed = 0;
			RANumber = 0;
			ContractID = 0;
			ReplacedBy = 0;
			ARSuperAmount = 0;
			ARSuperPremium = 0;
			ARStandardAmount = 0;
			ARStandardPremium = 0;
			Excess = 0;
			KMFree = 0;
			KMIn = 0;
			KMOut = 0;
			DurationCharged = 0;
			DAmount = 0;
			QtyMain = 0;
			GroupNumber = 0;
		}
	}
}
