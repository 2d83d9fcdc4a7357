/*
 * Open item for an account, with amount, tax and currency amounts, matching reference and period.
 * CustomerMaster.OpenItems selects the rows whose CSCode equals the customer code and whose DC is
 * 'D'.
 */
using System;

namespace Zalvovia.ORM.Data.Pastel
{
    [Table("OpenItem", "")]
    public class OpenItem
    {
        public string DC { get; set; }
        public DateTime dDate { get; set; }
        public string CSCode { get; set; }
        public string MatchRef { get; set; }
        public string Ref { get; set; }
        public double Amount { get; set; }
        public string Original { get; set; }
        public int PPeriod { get; set; }
        public int BatchId { get; set; }
        public int EntryType { get; set; }
        public short LineFlag { get; set; }
        public string Exported { get; set; }
        public double TaxAmt { get; set; }
        public double CurrAmt { get; set; }
        public string Discount { get; set; }
        public string Description { get; set; }
    }
}
