/*
 * Abstract category record shared by SelfStorageCategory and VehicleHireCategory, marked with
 * table Categories and keyed by CategoryName, which the booking and item links match against their
 * Category values. It only stores values; nothing here picks between the four buying prices or the
 * rental, insurance and contract prices.
 */
namespace Zalvovia.ORM.Data
{
	[Table("Categories", "CategoryName")]
	public abstract class CategoryBase
	{
		/// <summary>
		/// Key named in the Table attribute; a booking's Category text must equal it for
		/// SelfStorageBooking's link to pair them.
		/// </summary>
		public string CategoryName { get; set; }

		public string Description { get; set; }

		public string DetailedNotes { get; set; }

		public int FreeKM { get; set; }

		public decimal InsStandardPremium { get; set; }

		public decimal InsStandardAmount { get; set; }

		public decimal InsSuperPremium { get; set; }

		public decimal InsSuperAmount { get; set; }

		public bool SubhireCategory { get; set; }

		public decimal BuyingPrice1 { get; set; }

		public decimal BuyingPrice2 { get; set; }

		public decimal BuyingPrice3 { get; set; }

		public decimal BuyingPrice4 { get; set; }

		public int RateSelected { get; set; }

		public string RateUDFDesc { get; set; }

		public decimal RentalPrice { get; set; }

		public decimal InsurancePrice { get; set; }

		public decimal ContractPrice { get; set; }

		public int ActivePrice { get; set; }

		public string Code { get; set; }

		public short UnitType { get; set; }


		public string AreaCode { get; set; }


		public string Project { get; set; }


		public decimal SupplierRentalPrice { get; set; }

		public decimal MarketPricePerFloorspace { get; set; }

		public decimal ActualPricePerFloorspace { get; set; }
	}
}
