/*
 * Item record marked with table Item and key Code, with one price and a tax flag; VehicleHireItem
 * extends it with bookings and a category.
 */
namespace Zalvovia.ORM.Data
{
	[Table("Item", "Code")]
	public class ItemBase
	{

		public string Code { get; set; }


        public bool ShowOnGrid { get; set; }


        public decimal Price1 { get; set; }


        public string Description { get; set; }


        public bool AllowTax { get; set; }


        public string PastelCode { get; set; }


        public string PastelCostCode { get; set; }

	}
}
