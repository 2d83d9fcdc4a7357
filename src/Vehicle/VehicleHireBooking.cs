/*
 * Vehicle-hire booking: BookingBase with a DataContract attribute and no added members.
 */
using System.Runtime.Serialization;

namespace Zalvovia.ORM.Data.Vehicle
{
	[DataContract]
	public class VehicleHireBooking : BookingBase
	{
		public VehicleHireBooking()
		{

		}

	}
}
