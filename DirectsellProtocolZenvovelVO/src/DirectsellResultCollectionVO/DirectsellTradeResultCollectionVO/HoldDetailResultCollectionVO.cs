/*
 * Holds one position record as twelve text fields and parses them on each read. Hold and trade
 * numbers and quantities become long, prices, funds and margin become double, and direction
 * becomes short. The transfer indicator and the trade time stay as raw text. ToString writes all
 * twelve fields as tagged text in declaration order.
 */
using UtilCommon;
using System.Text;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    [Serializable]
    public class HoldDetailResultCollectionVO
    {
        /// <summary>
        /// Fields start empty, so CommodityID, TransResidueQty and OrderLTime return "" when
        /// unassigned.
        /// </summary>
        private string HN = string.Empty;
        private string TN = string.Empty;
        private string COI = string.Empty;
        private string BS = string.Empty;
        private string P = string.Empty;
        private string OQ = string.Empty;
        /// <summary>
        /// HoldQty reads HQ through StrToLong with an extra 0 argument, unlike the conversions of
        /// OQ and GQ beside it.
        /// </summary>
        private string HQ = string.Empty;
        private string GQ = string.Empty;
        /// <summary>
        /// HF backs HoldAmount and HM backs Margin. Both are stored values, not computed here from
        /// price and quantity.
        /// </summary>
        private string HF = string.Empty;
        private string HM = string.Empty;
        /// <summary>
        /// RD backs TransResidueQty, which stays a string even though it names a quantity, so any
        /// numeric use needs its own parsing.
        /// </summary>
        private string RD = string.Empty;
        /// <summary>
        /// HT backs OrderLTime and is returned unparsed.
        /// </summary>
        private string HT = string.Empty;

        /// <summary>
        /// 持仓编号
        /// </summary>
        public long HoldNo { get { return ConvertType.StrToLong(this.HN); } }

        /// <summary>
        /// 订单成交编号
        /// </summary>
        public long OrderTradeNO { get { return ConvertType.StrToLong(this.TN); } }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID { get { return this.COI; } }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BuySell { get { return ConvertType.StrToShort(this.BS); } }

        /// <summary>
        /// 成交价
        /// </summary>
        public double Price { get { return ConvertType.StrToDouble(this.P); } }

        /// <summary>
        /// 订单数量
        /// </summary>
        public long OrderQty { get { return ConvertType.StrToLong(this.OQ); } }

        /// <summary>
        /// 持仓数量
        /// </summary>
        public long HoldQty { get { return ConvertType.StrToLong(this.HQ,0); } }

        /// <summary>
        /// 冻结数量
        /// </summary>
        public long GQty { get { return ConvertType.StrToLong(this.GQ); } }

        /// <summary>
        /// 占用资金
        /// </summary>
        public double HoldAmount { get { return ConvertType.StrToDouble(this.HF); } }

        /// <summary>
        /// 成交保证金
        /// </summary>
        public double Margin { get { return ConvertType.StrToDouble(this.HM); } }

        /// <summary>
        /// 转入剩余数/可转指标
        /// </summary>
        public string TransResidueQty { get { return this.RD; } }

        /// <summary>
        /// 成交时间
        /// </summary>
        public string OrderLTime { get { return this.HT; } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<HN>" + HN + "</HN>");
            sb.Append("<TN>" + TN + "</TN>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<BS>" + BS + "</BS>");
            sb.Append("<P>" + P + "</P>");
            sb.Append("<OQ>" + OQ + "</OQ>");
            sb.Append("<HQ>" + HQ + "</HQ>");
            sb.Append("<DQ>" + GQ + "</DQ>");
            sb.Append("<HF>" + HF + "</HF>");
            sb.Append("<HM>" + HM + "</HM>");
            sb.Append("<RD>" + RD + "</RD>");
            sb.Append("<HT>" + HT + "</HT>");

            return sb.ToString();
        }
    }

}
