/*
 * Store record keyed by StoreCode; ToString joins code and description with a hyphen, so "01" and
 * "Main" give "01-Main".
 */
namespace Zalvovia.ORM.Data.Pastel
{
	[Table("MultiStore", "StoreCode")]
	public class MultiStore
	{
		public string StoreCode { get; set; }

		public string Description { get; set; }

		public override string ToString()
		{
			return StoreCode+"-"+ Description;
		}
	}
}
