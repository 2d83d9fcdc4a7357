/*
 * Adds equipment-hire fields to the shared booking and item bases, and links each item to its
 * transfer history rows.
 */
using System.Collections.Generic;

namespace Zalvovia.ORM.Data.EquipmentHire
{
    public class Booking : BookingBase
    {
        public int QtyTotal { get; set; }
    }

    public class Item : ItemBase
    {
        public int TransferBranch { get; set; }
        [Link("Code", "ItemCode")]
        [Identity(true)]
        public List<TransferHistory> TransferHistory { get; set; }
        public int Branch { get; set; }
    }
}
