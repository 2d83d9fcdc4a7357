/*
 * Shift record keyed by ShiftNumber; its Transactions link gathers headers with the same
 * ShiftNumber, and its User link pairs UserID with the Users key. Both links stay null unless
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace Zalvovia.ORM.Data
{
	[Table("TransactionShift", "ShiftNumber")]
	public class TransactionShiftBase
	{
		public string ShiftNumber { get; set; }

		[Link("ShiftNumber", "ShiftNumber")]
		public List<TransactionHeaderBase> Transactions { get; set; }

		public int UserID { get; set; }

        [Link("UserID", "UserID")]
		public User User { get; set; }

		public DateTime ShiftStart { get; set; }


		public DateTime ShiftEnd { get; set; }
	}
}
