/*
 * Holds one commodity's price figures as text. High, low, last, change, average and previous
 * settlement values are returned as double, and total volume and order count as long, all parsed
 * on each read. It also carries an optional BuySellPriceQtyListVO of buy and sell price and
 * quantity entries. ToString writes the nine scalar fields as tagged text and then appends each
 * entry's own tags.
 */
using System.Text;
using UtilCommon;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    [Serializable]
    public class CommDataResultCollectionVO
    {
        private string COI = string.Empty;
        /// <summary>
        /// Numeric fields start as "0" and COI starts empty, so an unfilled instance renders 0 in
        /// every numeric tag.
        /// </summary>
        private string HIGH = "0";
        private string LOW = "0";
        private string LAST = "0";
        private string CHA = "0";
        private string TA = "0";
        private string RC = "0";
        private string YCP = "0";
        private string AVP = "0";   
        /// <summary>
        /// BSL has no initializer and stays null until assigned. ToString guards against this and
        /// against a null inner list.
        /// </summary>
        private BuySellPriceQtyListVO BSL;


        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID { get { return this.COI; } }

        /// <summary>
        /// 最高价
        /// </summary>
        public double HighPrice { get { return ConvertType.StrToDouble(this.HIGH); } }

        /// <summary>
        /// 最低价
        /// </summary>
        public double LowPrice { get { return ConvertType.StrToDouble(this.LOW); } }

        /// <summary>
        /// 收盘价
        /// </summary>
        public double LastPrice { get { return ConvertType.StrToDouble(this.LAST); } }

        /// <summary>
        /// 涨跌
        /// </summary>
        public double Change { get { return ConvertType.StrToDouble(this.CHA); } }

        /// <summary>
        /// 买卖价格数量集合
        /// </summary>
        public BuySellPriceQtyListVO BSPQ { get { return this.BSL; } }

        /// <summary>
        /// 总成交量
        /// </summary>
        public long TotalQty { get { return ConvertType.StrToLong(this.TA); } }

        /// <summary>
        /// 订单数
        /// </summary>
        public long OrderQty { get { return ConvertType.StrToLong(this.RC); } }

        /// <summary>
        /// 昨结算价
        /// </summary>
        public double YesterdayClearingPrice { get { return ConvertType.StrToDouble(this.YCP); } }

        /// <summary>
        /// 平均价
        /// </summary>
        public double AveragePrice { get { return ConvertType.StrToDouble(this.AVP); } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<HIGH>" + HIGH + "</HIGH>");
            sb.Append("<LOW>" + LOW + "</LOW>");
            sb.Append("<LAST>" + LAST + "</LAST>");
            sb.Append("<CHA>" + CHA + "</CHA>");
            sb.Append("<TA>" + TA + "</TA>");
            sb.Append("<RC>" + RC + "</RC>");
            sb.Append("<YCP>" + YCP + "</YCP>");
            sb.Append("<AVP>" + AVP + "</AVP>");            

            // With two entries, the output ends with two groups of four tags, one group per entry.
            // They follow the AVP tag directly, with no enclosing list tag.
            if (this.BSPQ != null && this.BSPQ.BuySellPriceQtyVOList != null)
            {
                for (int i = 0; i < this.BSPQ.BuySellPriceQtyVOList.Count; i++)
                {
                    sb.Append(this.BSPQ.BuySellPriceQtyVOList[i].ToString());
                }
            }

            return sb.ToString();
        }
    }
}
