/*
 * Customer row with thirteen period balances and linked lists of delivery addresses, ledger
 * transactions, history headers and open items. Each list is joined from CustomerCode to a column
 * in the related table.
 */
using System.Collections.Generic;

namespace Zalvovia.ORM.Data.Pastel
{
    [Table("CustomerMaster", "CustomerCode")]
    public class CustomerMaster
    {
        public short Category { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerDesc { get; set; }
        public double BalanceThis01 { get; set; }
        public double BalanceThis02 { get; set; }
        public double BalanceThis03 { get; set; }
        public double BalanceThis04 { get; set; }
        public double BalanceThis05 { get; set; }
        public double BalanceThis06 { get; set; }
        public double BalanceThis07 { get; set; }
        public double BalanceThis08 { get; set; }
        public double BalanceThis09 { get; set; }
        public double BalanceThis10 { get; set; }
        public double BalanceThis11 { get; set; }
        public double BalanceThis12 { get; set; }
        public double BalanceThis13 { get; set; }

        [Link("CustomerCode", "CustomerCode")]
        public List<DeliveryAddresses> Addresses { get; set; }

        /// <summary>
        /// The third argument reads as an extra SQL condition that keeps only ledger rows whose GDC
        /// is 'D'. The join column on the ledger side is AccNumber, not CustomerCode.
        /// </summary>
        [Link("CustomerCode", "AccNumber", "AND GDC='D'")]
        public List<LedgerTransactions> Transactions { get; set; }

        [Link("CustomerCode", "CustomerCode")]
        public List<HistoryHeader> HistoryHeaders { get; set; }

        /// <summary>
        /// Likewise keeps only open items whose DC is 'D', matched on CSCode.
        /// </summary>
        [Link("CustomerCode", "CSCode", "AND DC='D'")]
        public List<OpenItem> OpenItems { get; set; }

        public bool OpenItem { get; set; }
    }
}
