/*
 * Delivery contact and email for a customer, with a link back to the owning CustomerMaster through
 * CustomerCode.
 */
namespace Zalvovia.ORM.Data.Pastel
{
    [Table("DeliveryAddresses", "CustomerCode")]
    public class DeliveryAddresses
    {
        public string CustomerCode { get; set; }
        public string Contact { get; set; }
        public string Email { get; set; }

        [Link("CustomerCode", "CustomerCode")]
        public CustomerMaster Customer { get; set; }
    }
}
