/*
 * Holds one item's stock movements for one store and bin. Purchases, adjustments and sales are
 * each split into thirteen period buckets, with a separate Last amount for each of the three. The
 * read-only totals add up their buckets again on every read, and QtyOnHand combines them with the
 * opening quantity and the net Last movement. None of the computed values is stored, so changing
 * any bucket changes the totals at once.
 */
namespace Zalvovia.ORM.Data.Pastel
{
    [Table("MultiStoreTrn", "")]
    public class MultiStoreTrn
    {
        public string StoreCode { get; set; }
        public string InvGroup { get; set; }
        public string ItemCode { get; set; }
        public string Bin { get; set; }

        /// <summary>
        /// Starting quantity that QtyOnHand adds before any movement.
        /// </summary>
        public double OpeningQty { get; set; }

        /* New Balances */

        [Identity(true)]
        [NormalProperty]
        public double TotalBought { get { return QtyBuyThis01 + QtyBuyThis02 + QtyBuyThis03 + QtyBuyThis04 + QtyBuyThis05 + QtyBuyThis06 + QtyBuyThis07 + QtyBuyThis08 + QtyBuyThis09 + QtyBuyThis10 + QtyBuyThis11 + QtyBuyThis12 + QtyBuyThis13; } }
        /// <summary>
        /// QtyBuyThis01 to QtyBuyThis13 are the thirteen buckets that TotalBought sums; a new
        /// bucket counts only once it is added to that sum.
        /// </summary>
        public double QtyBuyThis01 { get; set; }
        public double QtyBuyThis02 { get; set; }
        public double QtyBuyThis03 { get; set; }
        public double QtyBuyThis04 { get; set; }
        public double QtyBuyThis05 { get; set; }
        public double QtyBuyThis06 { get; set; }
        public double QtyBuyThis07 { get; set; }
        public double QtyBuyThis08 { get; set; }
        public double QtyBuyThis09 { get; set; }
        public double QtyBuyThis10 { get; set; }
        public double QtyBuyThis11 { get; set; }
        public double QtyBuyThis12 { get; set; }
        public double QtyBuyThis13 { get; set; }

        /// <summary>
        /// Adjustments are added, not subtracted, so a negative bucket lowers stock: buckets of 3
        /// and -5 give -2.
        /// </summary>
        [Identity(true)]
        [NormalProperty]
        public double TotalAdjusted { get { return QtyAdjustThis01 + QtyAdjustThis02 + QtyAdjustThis03 + QtyAdjustThis04 + QtyAdjustThis05 + QtyAdjustThis06 + QtyAdjustThis07 + QtyAdjustThis08 + QtyAdjustThis09 + QtyAdjustThis10 + QtyAdjustThis11 + QtyAdjustThis12 + QtyAdjustThis13; } }
        public double QtyAdjustThis01 { get; set; }
        public double QtyAdjustThis02 { get; set; }
        public double QtyAdjustThis03 { get; set; }
        public double QtyAdjustThis04 { get; set; }
        public double QtyAdjustThis05 { get; set; }
        public double QtyAdjustThis06 { get; set; }
        public double QtyAdjustThis07 { get; set; }
        public double QtyAdjustThis08 { get; set; }
        public double QtyAdjustThis09 { get; set; }
        public double QtyAdjustThis10 { get; set; }
        public double QtyAdjustThis11 { get; set; }
        public double QtyAdjustThis12 { get; set; }
        public double QtyAdjustThis13 { get; set; }
        
        /// <summary>
        /// Sales total, which QtyOnHand subtracts.
        /// </summary>
        [Identity(true)]
        [NormalProperty]
        public double TotalSold { get { return QtySellThis01 + QtySellThis02 + QtySellThis03 + QtySellThis04 + QtySellThis05 + QtySellThis06 + QtySellThis07 + QtySellThis08 + QtySellThis09 + QtySellThis10 + QtySellThis11 + QtySellThis12 + QtySellThis13; } }
        public double QtySellThis01 { get; set; }
        public double QtySellThis02 { get; set; }
        public double QtySellThis03 { get; set; }
        public double QtySellThis04 { get; set; }
        public double QtySellThis05 { get; set; }
        public double QtySellThis06 { get; set; }
        public double QtySellThis07 { get; set; }
        public double QtySellThis08 { get; set; }
        public double QtySellThis09 { get; set; }
        public double QtySellThis10 { get; set; }
        public double QtySellThis11 { get; set; }
        public double QtySellThis12 { get; set; }
        public double QtySellThis13 { get; set; }

        /// <summary>
        /// Example: opening 10, bought 5, adjusted -1, sold 4, with Last amounts of 2 bought, 0
        /// adjusted and 3 sold, gives 10 + 5 - 1 - 4 + (2 + 0 - 3) = 9.
        /// </summary>
        [Identity(true)]
        [NormalProperty]
        public double QtyOnHand { get { return OpeningQty + TotalBought + TotalAdjusted - TotalSold + (QtyBuyLast + QtyAdjustLast - QtySellLast); } }

        /* Last Balances */

        public double QtyBuyLast { get; set; }
        /// <summary>
        /// These Last amounts enter QtyOnHand as one net term: bought plus adjusted minus sold.
        /// </summary>
        public double QtyAdjustLast { get; set; }
        public double QtySellLast { get; set; }
    }
}
