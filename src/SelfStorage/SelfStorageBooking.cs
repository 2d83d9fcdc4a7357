/*
 * Self-storage booking that adds contact, goods and unit-rate fields to BookingBase and links its
 * inherited Category to SelfStorageCategory by CategoryName. The full constructor copies its
 * required arguments onto inherited properties, fills each optional text field with "Unknown"
 * unless given, and stamps the remaining timestamps with DateTime.Now. BookingNumber is not set by
 * either constructor, so it stays 0.
 */
using System;

namespace Zalvovia.ORM.Data.SelfStorage
{
    public sealed class SelfStorageBooking : BookingBase
    {
	    /// <summary>
	    /// Leaves the added strings null and UnitRate zero; only BookingBase's defaults apply.
	    /// </summary>
	    public SelfStorageBooking()
	    {
	    }

	    /// <summary>
	    /// The eight contact strings and goodsToStore default to "Unknown", so omitted contacts
	    /// read "Unknown" rather than null, and unitRate defaults to 0.
	    /// </summary>
	    public SelfStorageBooking(string clientCode, string clientDescription, string itemCode, DateTime arrivalDate,
		    DateTime departureDate, string status, string category, string staffCode, string goodsToStore = "Unknown",
		    string authorisedName1 = "Unknown", string authorisedTel1 = "Unknown", string authorisedName2 = "Unknown",
		    string authorisedTel2 = "Unknown", string relativeName1 = "Unknown", string relativeTel1 = "Unknown",
		    string relativeName2 = "Unknown", string relativeTel2 = "Unknown", decimal unitRate = 0)
	    {
		    ClientCode = clientCode;
            ClientDescription = clientDescription;
            ItemCode = itemCode;
            ArrivalDate = arrivalDate;
            DepartureDate = departureDate;
            Status = status;
            CreationTimestamp = DateTime.Now;
            Category = category;
            GoodsToStore = goodsToStore;
            AuthorisedTel1 = authorisedTel1;
            AuthorisedName1 = authorisedName1;
            AuthorisedTel2 = authorisedTel2;
            AuthorisedName2 = authorisedName2;
            RelativeName1 = relativeName1;
            RelativeName2 = relativeName2;
            RelativeTel1 = relativeTel1;
            RelativeTel2 = relativeTel2;
            UnitRate = unitRate;
            StaffCode = staffCode;
            // ExpiryDate, ArrivalTime, DepartureTime and LastModified each read the local clock
            // separately from CreationTimestamp, so they can differ by a few ticks; ArrivalDate
            // and DepartureDate keep the caller's values.
            ExpiryDate = DateTime.Now;
            ArrivalTime = DateTime.Now;
            DepartureTime = DateTime.Now;
            LastModified = DateTime.Now;
        }

        public string AuthorisedTel1 { get; set; }


        public string AuthorisedName1 { get; set; }


        public string AuthorisedName2 { get; set; }


        public string AuthorisedTel2 { get; set; }


        public string RelativeName1 { get; set; }


        public string RelativeTel1 { get; set; }


        public string RelativeName2 { get; set; }


        public string RelativeTel2 { get; set; }


        public string GoodsToStore { get; set; }


        public decimal UnitRate { get; set; }

        /// <summary>
        /// Pairs the inherited Category with SelfStorageCategory.CategoryName; stays null until
        /// assigned.
        /// </summary>
        [Link("Category", "CategoryName")]
		public SelfStorageCategory SelfStorageCategory { get; set; }

	}
}
