/*
 * Group record marked with table Groups and key Number; its Status is text, unlike the bool Status
 * on TransactionHeaderBase.
 */
namespace Zalvovia.ORM.Data
{
	[Table("Groups", "Number")]
	public class GroupsBase
	{

		[Identity(true)]
		public int Number { get; set; }


		public decimal CNAmount { get; set; }

		public string InvoiceNum { get; set; }

		public string CNNumber { get; set; }

		public string Status { get; set; }

	}



}
