/*
 * Extends the shared booking base with a country and an accommodation type code.
 */
namespace Zalvovia.ORM.Data.Hospitality
{
    public class HospitalityBooking : BookingBase
    {
        public string Country { get; set; }
        public string AccommTypeCode { get; set; }
    }
}
