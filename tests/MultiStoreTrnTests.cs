/*
 * Checks that QtyOnHand adds purchases and adjustments and subtracts sales across the period
 * fields and the Last fields.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Zalvovia.ORM.Data.Pastel;

namespace Zalvovia.ORM
{
    [TestClass]
    public class MultiStoreTrnTests
    {
        [TestMethod]
        public void QtyOnHandAddsBuysAndAdjustmentsAndTakesOffSalesOfEveryPeriod()
        {
            var stock = new MultiStoreTrn
            {
                OpeningQty = 10,
                QtyBuyThis01 = 2, QtyBuyThis13 = 3,
                QtyAdjustThis07 = -1,
                QtySellThis02 = 1, QtySellThis12 = 3,
                QtyBuyLast = 2, QtyAdjustLast = 0, QtySellLast = 1
            };

            // Periods give 10 + 2 + 3 − 1 − 1 − 3 = 10, and Last adds 2 + 0 − 1 = 1, for 11.
            Assert.AreEqual(11, stock.QtyOnHand);
        }
    }
}
