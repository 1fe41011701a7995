/*
 * Holds one buy-and-sell price and quantity pair as text. Prices are returned as double and
 * quantities as long, parsed on each read. ToString writes buy price, buy quantity, sell price and
 * sell quantity in that order.
 */
using UtilCommon;
using System.Text;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    [Serializable]
    public class BuySellPriceQtyVO
    {
        /// <summary>
        /// All four fields start as "0", so an unassigned entry renders 0 inside each of its tags.
        /// </summary>
        private string BP = "0";
        private string BQ = "0";
        private string SP = "0";
        private string SQ = "0";

        /// <summary>
        /// 买价格
        /// </summary>
        public double BuyPrice { get { return ConvertType.StrToDouble(this.BP); } }

        /// <summary>
        /// 买数量
        /// </summary>
        public long BuyQty { get { return ConvertType.StrToLong(this.BQ); } }

        /// <summary>
        /// 卖价格
        /// </summary>
        public double SellPrice { get { return ConvertType.StrToDouble(this.SP); } }

        /// <summary>
        /// 卖数量
        /// </summary>
        public long SellQty { get { return ConvertType.StrToLong(this.SQ); } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<I>" + BP + "</I>");
            sb.Append("<SYI>" + BQ + "</SYI>");
            sb.Append("<LT>" + SP + "</LT>");
            sb.Append("<LI>" + SQ + "</LI>");

            return sb.ToString();
        }
    }
}
