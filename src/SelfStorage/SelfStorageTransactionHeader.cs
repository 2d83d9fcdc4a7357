/*
 * Transaction header that adds per-method amounts and details to TransactionHeaderBase. The full
 * constructor copies document, customer, shift, booking, price, type and invoice values onto
 * inherited properties and zeroes five amounts; the text details stay null.
 */
namespace Zalvovia.ORM.Data.SelfStorage
{
    public class SelfStorageTransactionHeader : TransactionHeaderBase
    {

		/// <summary>
		/// The price goes to Price1 only; Price2, PaymentDate, GroupNum and the rest keep their
		/// defaults, and ID stays 0.
		/// </summary>
		public SelfStorageTransactionHeader(string sDocumentNumber, string sCustCode, string sShiftNumber, int lBookingNumber, decimal dPrice, int transactionType, string invoiceNum)
		{
			DocumentNum = sDocumentNumber;
			CustCode = sCustCode;
			ShiftNumber = sShiftNumber;
			BookingNum = lBookingNumber;
			Price1 = dPrice;
			TransactionType = transactionType;
			InvoiceNum = invoiceNum;

			// CreditCardAmount and ChangeAmount get 0 while the other three get 0.0m; all compare
			// equal, but decimal keeps the scale, so ToString gives "0" for the first two and
			// "0.0" for the rest.
			CreditCardAmount = 0;
			ChequeAmount = 0.0m;
			VoucherAmount = 0.0m;
			BankTransferAmount = 0.0m;
			ChangeAmount = 0;
		}

		public SelfStorageTransactionHeader()
		{
		}

		public decimal CreditCardAmount { get; set; }


		public decimal ChequeAmount { get; set; }


		public decimal VoucherAmount { get; set; }


		public decimal BankTransferAmount { get; set; }


		public string CreditCardType { get; set; }


		public string CreditCardNumber { get; set; }


		public string ChequeNumber { get; set; }


		public string BankType { get; set; }


		public string BankAccountNumber { get; set; }


		public decimal ChangeAmount { get; set; }


		/// <summary>
		/// Nullable, so it stays null unless assigned, unlike the zeroed amounts.
		/// </summary>
		public byte? ThirdPartyRecordMethod { get; set; }


		public string RefNumber { get; set; }

	}
}
