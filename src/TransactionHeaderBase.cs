/*
 * Transaction header record marked with table TransactionHeader and key ID, holding shift,
 * booking, customer, price and payment values. Lines pairs ID with each
 * TransactionLinesBase.TransID, and Booking pairs BookingNum with BookingBase.BookingNumber;
 * TransactionShiftBase in turn gathers headers by ShiftNumber. Both link properties stay null
 * unless something assigns them, and the tests call LoadMappings on each header read by GetAll.
 */
using System;
using System.Collections.Generic;

namespace Zalvovia.ORM.Data
{
	[Table("TransactionHeader", "ID")]
	public class TransactionHeaderBase
	{
		private int _id;

		[Identity(true)]
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}

		public string ShiftNumber { get; set; }
		
		public decimal Price1 { get; set; }


		public decimal Price2 { get; set; }


		public int TableNum { get; set; }


		/// <summary>
		/// A bool here, while GroupsBase and BookingBase keep Status as text.
		/// </summary>
		public bool Status { get; set; }


		public bool PrintBill { get; set; }


		public int TakeAwayNum { get; set; }


		public int BookingNum { get; set; }


		public int PaymentType { get; set; }


		public int TransactionType { get; set; }


		public string DocumentNum { get; set; }


		public int GroupNum { get; set; }


		public string CustCode { get; set; }

		public bool SupervisorCashupStatus { get; set; }


		public string InvoiceNum { get; set; }



		public DateTime PaymentDate { get; set; }


		[Link("ID", "TransID")]
		[Identity(true)]
		public List<TransactionLinesBase> Lines { get; set; }

		[Link("BookingNum", "BookingNumber")]
		[Identity(true)]
		public BookingBase Booking { get; set; }

		public string HeaderCostCode { get; set; }

		public string AgentCode { get; set; }
	}
}
