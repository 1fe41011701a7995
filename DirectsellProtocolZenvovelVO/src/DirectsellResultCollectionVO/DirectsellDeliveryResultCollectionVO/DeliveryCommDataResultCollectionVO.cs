/*
 * Carries one declared order's fields as text and parses them to numbers on each property read,
 * caching nothing. ToString writes the six fields back as tagged text in declaration order.
 */
using UtilCommon;
using System.Text;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    [Serializable]
    public class DeliveryCommDataResultCollectionVO
    {
        /// <summary>
        /// OrderNO reads ON through StrToLong with an extra 0 argument, unlike the other
        /// conversions in this class.
        /// </summary>
        private string ON = string.Empty;
        private string COI = string.Empty;
        /// <summary>
        /// BS starts as "1" and OQ and PR start as "0" rather than empty. An instance whose fields
        /// are never assigned therefore writes 1, 0 and 0 inside those tags.
        /// </summary>
        private string BS = "1";
        private string OQ = "0";
        private string PR = "0";
        private string OT = string.Empty;

        /// <summary>
        /// 订单号
        /// </summary>
        public long OrderNO { get { return ConvertType.StrToLong(this.ON, 0); } }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID { get { return this.COI; } }

        /// <summary>
        /// 买卖类型
        /// </summary>
        public short BuySell { get { return ConvertType.StrToShort(this.BS); } }

        /// <summary>
        /// 申报数量
        /// </summary>
        public long ShenBaoQty { get { return ConvertType.StrToLong(this.OQ); } }

        /// <summary>
        /// 升贴水
        /// </summary>
        public double PremValue { get { return ConvertType.StrToDouble(this.PR); } }

        /// <summary>
        /// 申报时间
        /// </summary>
        public string OrderTime { get { return this.OT; } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<ON>" + ON + "</ON>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<BS>" + BS + "</BS>");
            sb.Append("<OQ>" + OQ + "</OQ>");
            sb.Append("<PR>" + PR + "</PR>");
            sb.Append("<OT>" + OT + "</OT>");

            return sb.ToString();
        }
    }
}
