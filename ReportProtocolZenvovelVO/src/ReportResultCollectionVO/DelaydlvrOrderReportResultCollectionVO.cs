/*
 * Represents one order row of a delivery report whose columns arrive as raw strings in private
 * fields. Properties return dates, commodity identity and times as text and convert the rest with
 * ConvertType. Order and quantity numbers become long; direction, declaration type, match flag,
 * state and withdrawal type become short; prices become double. ToString renders every field as a
 * tag named after that field.
 */
using System.Text;


using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// The class only reads its fields; nothing in it assigns them after their initializers.
    /// </summary>
    public class DelaydlvrOrderReportResultCollectionVO 
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDay { get { return TD; } }
        /// <summary>
        /// 委托号
        /// </summary>
        public long OrderNO { get { return ConvertType.StrToLong(ON); } }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID { get { return COI; } }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName { get { return CON; } }
        /// <summary>
        /// 交收申报类型
        /// </summary>
        public short DeliveryDeclareType { get { return ConvertType.StrToShort(DT); } }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BuySell { get { return ConvertType.StrToShort(BS); } }
        /// <summary>
        /// 交收委托数量
        /// </summary>
        public long OrderQty { get { return ConvertType.StrToLong(OQ); } }
        /// <summary>
        /// 交收成交数量
        /// </summary>
        public long GOOrderQTY { get { return ConvertType.StrToLong(OGQ); } }
        /// <summary>
        /// 委托价格
        /// </summary>
        public double OrderPrice { get { return ConvertType.StrToDouble(OP); } }
        /// <summary>
        /// 升贴水
        /// </summary>
        public double PremValue { get { return ConvertType.StrToDouble(PR); } }
        /// <summary>
        /// 委托提货单号
        /// </summary>
        public long PluckOrderNO { get { return ConvertType.StrToLong(OND); } }
        /// <summary>
        /// 是否交收匹配
        /// </summary>
        public short IsMatch { get { return ConvertType.StrToShort(IUM); } }
        /// <summary>
        /// 委托时间
        /// </summary>
        public string OrderTime { get { return OT; } }
        /// <summary>
        /// 交收成交数量
        /// </summary>
        public long TradeQty { get { return ConvertType.StrToLong(TQ); } }
        /// <summary>
        /// 交收成交数量
        /// </summary>
        public long GOTradeQTY { get { return ConvertType.StrToLong(TGQ); } }
        /// <summary>
        /// 委托状态
        /// </summary>
        public short State { get { return ConvertType.StrToShort(OS); } }
        /// <summary>
        /// 撤销方式
        /// </summary>
        public short WithDrawType { get { return ConvertType.StrToShort(WT); } }
        /// <summary>
        ///撤销时间
        /// </summary>
        public string WithDrawTime { get { return WDT; } }
        /// <summary>
        /// All eighteen fields start as the empty string. ON and OND are separate values: ON backs
        /// OrderNO and OND backs PluckOrderNO, and both are parsed to long.
        /// </summary>
        private string TD = string.Empty;
        private string ON = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string DT = string.Empty;
        private string BS = string.Empty;
        private string OQ = string.Empty;
        private string OGQ = string.Empty;
        private string OP = string.Empty;
        private string PR = string.Empty;
        private string OND = string.Empty;
        private string IUM = string.Empty;
        private string OT = string.Empty;
        /// <summary>
        /// TQ and TGQ feed TradeQty and GOTradeQTY, in the same way that OQ and OGQ feed OrderQty
        /// and GOOrderQTY. All four are parsed to long independently.
        /// </summary>
        private string TQ = string.Empty;
        private string TGQ = string.Empty;
        private string OS = string.Empty;
        private string WT = string.Empty;
        private string WDT = string.Empty;

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>输出xml格式字符串数据</returns>
        public override string ToString()
        {
            // ON is written after DT instead of second as declared; the other seventeen tags keep
            // declaration order. Values go in verbatim, so an order number stored as "0012"
            // appears as <ON>0012</ON>, while OrderNO returns whatever StrToLong makes of that
            // text.
            StringBuilder result = new StringBuilder();
            result.Append("<TD>" + TD + "</TD>");
            result.Append("<COI>" + COI + "</COI>");
            result.Append("<CON>" + CON + "</CON>");
            result.Append("<DT>" + DT + "</DT>");
            result.Append("<ON>" + ON + "</ON>");
            result.Append("<BS>" + BS + "</BS>");
            result.Append("<OQ>" + OQ + "</OQ>");
            result.Append("<OGQ>" + OGQ + "</OGQ>");
            result.Append("<OP>" + OP + "</OP>");
            result.Append("<PR>" + PR + "</PR>");
            result.Append("<OND>" + OND + "</OND>");
            result.Append("<IUM>" + IUM + "</IUM>");
            result.Append("<OT>" + OT + "</OT>");
            result.Append("<TQ>" + TQ + "</TQ>");
            result.Append("<TGQ>" + TGQ + "</TGQ>");
            result.Append("<OS>" + OS + "</OS>");
            result.Append("<WT>" + WT + "</WT>");
            result.Append("<WDT>" + WDT + "</WDT>");
            return result.ToString();
        }
    }
}
