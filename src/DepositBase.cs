/*
 * Deposit record keyed by ResNum, which BookingBase.Deposit pairs with BookingNumber; it holds two
 * bool flags.
 */
namespace Zalvovia.ORM.Data
{
	[Table("Deposits", "ResNum")]
	public class DepositBase
	{
		[Identity(true)]
		public int ResNum { get; set; }


		public bool Raised { get; set; }


		public bool Applied { get; set; }
	}
}
