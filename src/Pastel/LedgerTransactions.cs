/*
 * Ledger posting with account, reference, date, period, amount, entry type and description.
 * CustomerMaster reaches it by matching its own code against AccNumber.
 */
using System;

namespace Zalvovia.ORM.Data.Pastel
{
    [Table("LedgerTransactions", "AutoNumber")]
    public class LedgerTransactions
    {
        public string AccNumber { get; set; }
        public string Refrence { get; set; }
        public DateTime DDate { get; set; }
        public int PPeriod { get; set; }
        public double Amount { get; set; }
        public int AutoNumber { get; set; } 
        public short EType { get; set; }
        public string Description { get; set; }
    }
}
