/*
 * One TransferHistory row: its status and the item code that Item.TransferHistory links on.
 */
namespace Zalvovia.ORM.Data.EquipmentHire
{
    [Table("TransferHistory", "ID")]
    public class TransferHistory
    {
        public string Status { get; set; }
        public string ItemCode { get; set; }
    }
}
