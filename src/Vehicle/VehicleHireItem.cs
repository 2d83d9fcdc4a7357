/*
 * Vehicle-hire item that extends ItemBase with its bookings, a category link and a disposed flag,
 * and describes itself by code and booking count.
 */
using System.Collections.Generic;

namespace Zalvovia.ORM.Data.Vehicle
{
	public class VehicleHireItem : ItemBase
	{

		[Link("Code", "ItemCode")]
		public List<VehicleHireBooking> Bookings { get; set; }

		[Link("Category", "CategoryName")]
		public VehicleHireCategory CategoryItem { get; set; }

		public string Category { get; set; }

		public bool Disposed { get; set; }


		public override string ToString()
		{
			// A null Bookings list counts as zero, so an item whose links were never filled
			// prints, for example, "V12- Booking[0]" rather than throwing; with three bookings it
			// prints "V12- Booking[3]".
			int count = 0;
			if (Bookings != null)
				count = Bookings.Count;

			return Code + "- Booking[" + count + "]";
		}
	}
}
