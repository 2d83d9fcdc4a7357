/*
 * Rate record keyed by Code, which TransactionLinesBase.RateItem pairs with a line's Rate text; it
 * holds a decimal Rate and two flags.
 */
namespace Zalvovia.ORM.Data
{
	[Table("Rates", "Code")]
	public class RateBase
	{

		public string Code { get; set; }

		public string PastelCode { get; set; }

		public decimal Rate { get; set; }

		public bool AllowTax { get; set; }

		public string Description { get; set; }

		public bool PhysicalItem { get; set; }

	}
}
