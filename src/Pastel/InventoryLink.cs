/*
 * Pairs an ItemCode with a StoreCode under table InventoryLink; no Link ties it to MultiStore.
 */
namespace Zalvovia.ORM.Data.Pastel
{
	[Table("InventoryLink", "ItemCode")]
	public class InventoryLink
	{
		public string StoreCode { get; set; }


		public string ItemCode { get; set; }
	}
}
