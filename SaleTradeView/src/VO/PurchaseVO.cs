/*
 * Carries one purchase entry as public mutable fields with no logic, so callers read and assign
 * each value directly.
 */
using System;

namespace SaleTradeView.VO
{
    public class PurchaseVO
    {
        /// <summary>
        /// Starts false, so a new entry is unselected until a caller sets it.
        /// </summary>
        public bool isSelect = false;
        public string commodityName;
        public double price;
        public long maxPurchaseQty;
        public long minPurchaseQty;
        public long minPurchaseChangeQty;
        public string salePlanID;
        public Int64 qty;
        public double paymentGoods;
        public double fee;
        public string preSaleFeeAlgorithm;
        public string preSaleFeeCoefficient;
        public string contractUnit;
    }
}
