/*
 * Transaction line record keyed by Id, tied to its header by TransID and to a RateBase by the Rate
 * code; Qty and InclAmount are stored as given, and nothing here multiplies them.
 */
namespace Zalvovia.ORM.Data
{
	[Table("TransactionLines", "Id")]
	public class TransactionLinesBase
	{
		public int TransID { get; set; }


		public string Rate { get; set; }

		[Link("Rate", "Code")]
		[Identity(true)]
		public RateBase RateItem { get; set; }


		public bool ReprintKitchen { get; set; }


		public string ParentItem { get; set; }


		public decimal InclAmount { get; set; }


		public decimal Qty { get; set; }

		public string LineCostCode { get; set; }

		[Identity(true)]
		public int Id { get; set; }

	}
}
