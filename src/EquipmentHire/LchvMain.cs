/*
 * One LCHVMain row: a client code with issued, returned and balance amounts, identified by MainID.
 */
using System;

namespace Zalvovia.ORM.Data.EquipmentHire
{
    [Table("LCHVMain", "MainID")]
    public class LchvMain
    {
        [Identity(true)]
        public Int32 MainID { get; set; }
        public string ClientCode { get; set; }
        public decimal Issued { get; set; }
        public decimal Balance { get; set; }
        public decimal Returned { get; set; }
    }
}
