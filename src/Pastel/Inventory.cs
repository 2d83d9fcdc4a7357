/*
 * Inventory record marked with table Inventory and key ItemCode; its InventoryLink property is
 * paired by ItemCode with an InventoryLink record carrying a store code.
 */
namespace Zalvovia.ORM.Data.Pastel
{
	[Table("Inventory", "ItemCode")]
	public class Inventory
	{
		public string Category { get;set;}
		[Identity(false)]
		public string ItemCode { get; set; }

		public string Description { get; set; }

		public short Blocked {get;set;}

		public short Physical { get; set; }

		public string UnitSize { get; set; }

		[Link("ItemCode", "ItemCode")]
		public InventoryLink InventoryLink { get; set; }
	}
}
