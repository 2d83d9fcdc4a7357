/*
 * Customer document header with number, date, type and total, reached from
 * CustomerMaster.HistoryHeaders through CustomerCode.
 */
using System;

namespace Zalvovia.ORM.Data.Pastel
{
    [Table("HistoryHeader", "")]
    public class HistoryHeader
    {
        public string CustomerCode { get; set; }
        public string DocumentNumber { get; set; }
        public DateTime DocumentDate { get; set; }
        public double Total { get; set; }
        public int DocumentType { get; set; }
    }
}
