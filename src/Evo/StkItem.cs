/*
 * Stock item row with its code, on-hand quantity and service-item flag.
 */
namespace Zalvovia.ORM.Data.Evo
{
    [Table("StkItem", "StockLink")]
    public class StkItem
    {
        public double Qty_On_Hand { get; set; }
        public string Code { get; set; }
        public bool ServiceItem { get; set; }
    }
}
