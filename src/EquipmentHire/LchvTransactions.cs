/*
 * Carries just the Id of an LCHVTransactions row.
 */
using System;

namespace Zalvovia.ORM.Data.EquipmentHire
{
    [Table("LCHVTransactions", "Id")]
    public class LchvTransactions
    {
        [Identity(true)]
        public Int32 Id { get; set; }
    }
}
