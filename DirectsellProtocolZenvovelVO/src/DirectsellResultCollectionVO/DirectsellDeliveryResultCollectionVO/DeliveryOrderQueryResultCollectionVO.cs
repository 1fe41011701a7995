/*
 * Holds one order row as seventeen text fields and converts them on each property read. Order
 * numbers and quantities become long, prices and funds become double, and type, direction and
 * state codes become short. The order and withdrawal times stay as raw strings. No value is
 * cached, so every read parses again. ToString writes all seventeen fields as tagged text, in an
 * order that differs from the declaration order.
 */
using UtilCommon;
using System.Text;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    /// <summary>
    /// 实物订单查询结果集合
    /// </summary>
    [Serializable]
    public class DeliveryOrderQueryResultCollectionVO
    {
        /// <summary>
        /// All fields start empty, so string properties such as CommodityID and OrderTime return ""
        /// when nothing assigns them.
        /// </summary>
        private string ON = string.Empty;
        private string COI = string.Empty;
        private string DT = string.Empty;
        private string BS = string.Empty;
        private string OQ = string.Empty;
        /// <summary>
        /// OGQ backs GOOrderQTY and TGQ backs GOTradeQTY. They are separate counts read through
        /// their own properties, not values derived from OQ or TQ.
        /// </summary>
        private string OGQ = string.Empty;
        private string OP = string.Empty;
        private string PR = string.Empty;
        private string FF = string.Empty;
        private string OT = string.Empty;
        private string TQ = string.Empty;
        private string TGQ = string.Empty;
        private string OS = string.Empty;
        /// <summary>
        /// OND backs PluckOrderNO and is parsed as long, the same way ON is.
        /// </summary>
        private string OND = string.Empty;
        private string WDT = string.Empty;
        /// <summary>
        /// IsMatch reads IUM through StrToShort with an extra 0 argument. It is the only short
        /// conversion in this class that passes one.
        /// </summary>
        private string IUM = string.Empty;
        /// <summary>
        /// WT holds the withdrawal code. The property comment lists 1, 2, 5 and 9, but the getter
        /// returns whatever short the text converts to and does not check it against that list.
        /// </summary>
        private string WT = string.Empty;

        /// <summary>
        /// 订单号
        /// </summary>
        public long OrderNO { get { return ConvertType.StrToLong(this.ON); } }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID { get { return this.COI; } }

        /// <summary>
        /// 交收申报类型
        /// </summary>
        public short DeliveryDeclareType { get { return ConvertType.StrToShort(this.DT); } }

        /// <summary>
        /// 买卖类型
        /// </summary>
        public short BuySell { get { return ConvertType.StrToShort(this.BS); } }

       /// <summary>
       /// 订单数量
       /// </summary>
        public long OrderQty { get { return ConvertType.StrToLong(this.OQ); } }

        /// <summary>
        /// 订单冻结标识数量
        /// </summary>
        public long GOOrderQTY { get { return ConvertType.StrToLong(OGQ); } }

        /// <summary>
        /// 订单价格
        /// </summary>
        public double OrderPrice { get { return ConvertType.StrToDouble(this.OP); } }

        /// <summary>
        /// 升贴水
        /// </summary>
        public double PremValue { get { return ConvertType.StrToDouble(this.PR); } }

        /// <summary>
        /// 冻结资金
        /// </summary>
        public double FrozenFund { get { return ConvertType.StrToDouble(this.FF); } }

        /// <summary>
        /// 订单时间
        /// </summary>
        public string OrderTime { get { return this.OT; } }

        /// <summary>
        /// 成交数量
        /// </summary>
        public long TradeQty { get { return ConvertType.StrToLong(this.TQ); } }

        /// <summary>
        /// 冻结标识成交数量
        /// </summary>
        public long GOTradeQTY { get { return ConvertType.StrToLong(this.TGQ); } }

        /// <summary>
        /// 订单状态
        /// </summary>
        public short State { get { return ConvertType.StrToShort(this.OS); } }

        /// <summary>
        /// 抢单序号
        /// </summary>
        public long PluckOrderNO { get { return ConvertType.StrToLong(this.OND); } }

        /// <summary>
        /// 是否自主匹配
        /// </summary>
        public short IsMatch { get { return ConvertType.StrToShort(this.IUM,0); } }

        /// <summary>
        /// 撤单操作类型
        /// 取值范围：1-客户自行撤单  2-订单拒绝  5-品种暂停交易撤单  9-其他撤单
        /// </summary>
        public short WithDrawType { get { return ConvertType.StrToShort(this.WT); } }

        /// <summary>
        /// 撤单时间
        /// </summary>
        public string WithDrawTime { get { return this.WDT; } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // Output starts with COI and DT before ON and ends with IUM, WT, WDT. This order
            // follows neither the field declarations nor the property order.
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<DT>" + DT + "</DT>");
            sb.Append("<ON>" + ON + "</ON>");
            sb.Append("<BS>" + BS + "</BS>");
            sb.Append("<OQ>" + OQ + "</OQ>");
            sb.Append("<OGQ>" + OGQ + "</OGQ>");
            sb.Append("<OP>" + OP + "</OP>");
            sb.Append("<PR>" + PR + "</PR>");
            sb.Append("<FF>" + FF + "</FF>");
            sb.Append("<OT>" + OT + "</OT>");
            sb.Append("<TQ>" + TQ + "</TQ>");
            sb.Append("<TGQ>" + TGQ + "</TGQ>");
            sb.Append("<OS>" + OS + "</OS>");
            sb.Append("<OND>" + OND + "</OND>");
            sb.Append("<IUM>" + IUM + "</IUM>");
            sb.Append("<WT>" + WT + "</WT>");
            sb.Append("<WDT>" + WDT + "</WDT>");

            return sb.ToString();
        }
    }
}
