/*
 * Holds one row of an order report result as eighteen private strings, each initialised to
 * string.Empty, and exposes them through read-only properties. Dates, times, codes and names come
 * back as the stored text. Counts, flags and prices are passed to UtilCommon.ConvertType on every
 * read, so nothing is cached and each getter reflects whatever string the field holds at that
 * moment. None of the shown members assigns a field after its initializer. ToString writes the raw
 * strings as tag pairs for logging, independent of the typed properties.
 */
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 委托报表查询结果集合
    /// </summary>
    public class DirectsellDelaydlvrOrderReportResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //委托号
        private string ON = string.Empty;
        //商品代码
        private string COI = string.Empty;
        //商品名称
        private string CON = string.Empty;
        //操作类型
        private string DT = string.Empty;
        //买卖标志
        private string BS = string.Empty;
        //委托量
        private string OQ = string.Empty;
        //股金委托数
        private string OGQ = string.Empty;
        //恢复的委托价
        private string OP = string.Empty;
        //委托溢价
        private string PR = string.Empty;
        //摘牌后的委托序号
        private string OND = string.Empty;
        //是否匹配
        private string IUM = string.Empty;
        //委托时间
        private string OT = string.Empty;
        //成交量
        private string TQ = string.Empty;
        //股金成交量
        private string TGQ = string.Empty;
        //委托状态
        private string OS = string.Empty;
        //撤单类型
        private string WT = string.Empty;
        //撤单时间
        private string WDT = string.Empty;



        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDay
        {
            // Returns the TD text untouched, with no date parsing, so the format is whatever the
            // field holds; until a value is placed in TD this is string.Empty.
            get
            {
                return TD;
            }
        }
        /// <summary>
        /// 委托号
        /// </summary>
        public long OrderNO
        {
            get
            {
                // The long is produced anew from ON by UtilCommon.ConvertType.StrToLong on each
                // read; the field itself stays a string, so changing the conversion rule means
                // changing that helper, not this class.
                return UtilCommon.ConvertType.StrToLong(ON);
            }
        }
        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get
            {
                return COI;
            }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get
            {
                return CON;
            }
        }
        /// <summary>
        /// 操作类型
        /// </summary>
        public short DeliveryDeclareType
        {
            get
            {
                // Despite the property name, the value comes from DT, the operation-type field,
                // converted to short by StrToShort; what happens on empty or out-of-range text is
                // decided by that helper, not here.
                return UtilCommon.ConvertType.StrToShort(DT);
            }
        }
        /// <summary>
        /// 买卖标志
        /// </summary>
        public short BuySell
        {
            get
            {
                // BS is returned as a short code, not a bool or enum, so callers compare against
                // numeric codes.
                return UtilCommon.ConvertType.StrToShort(BS);
            }
        }
        /// <summary>
        /// 委托量
        /// </summary>
        public long OrderQty
        {
            get
            {
                // OrderQty reads OQ; the share-capital order count is a separate field, OGQ,
                // exposed by GOOrderQTY below.
                return UtilCommon.ConvertType.StrToLong(OQ);
            }
        }
        /// <summary>
        /// 股金委托数
        /// </summary>
        public long GOOrderQTY
        {
            get
            {
                // Reads OGQ, not OQ; keep the two apart when mapping new report columns.
                return UtilCommon.ConvertType.StrToLong(OGQ);
            }
        }
        /// <summary>
        /// 委托溢价
        /// </summary>
        public double PremValue
        {
            get
            {
                // The premium comes from PR and is returned as a double, so decimal text passes
                // through binary floating point.
                return UtilCommon.ConvertType.StrToDouble(PR);
            }
        }
        /// <summary>
        /// 摘牌后的委托序号
        /// </summary>
        public long PluckOrderNO
        {
            get
            {
                // Reads OND, the order sequence after delisting, which is a different number from
                // ON behind OrderNO.
                return UtilCommon.ConvertType.StrToLong(OND);
            }
        }
        /// <summary>
        /// 是否匹配
        /// </summary>
        public short IsMatch
        {
            get
            {
                // IsMatch is a short from IUM rather than a bool; callers decide which code means
                // matched.
                return UtilCommon.ConvertType.StrToShort(IUM);
            }
        }
        /// <summary>
        /// 恢复的委托价
        /// </summary>
        public double OrderPrice
        {
            get
            {
                // OrderPrice is declared after IsMatch although OP precedes OND and IUM among the
                // fields; property order does not follow field order in this class.
                return UtilCommon.ConvertType.StrToDouble(OP);
            }
        }
        /// <summary>
        /// 委托时间
        /// </summary>
        public string OrderTime
        {
            get
            {
                return OT;
            }
        }
        /// <summary>
        /// 成交量
        /// </summary>
        public long TradeQty
        {
            get
            {
                // TQ holds the traded quantity; its share-capital counterpart is TGQ, read by
                // GOTradeQTY.
                return UtilCommon.ConvertType.StrToLong(TQ);
            }
        }
        /// <summary>
        /// 股金成交量
        /// </summary>
        public long GOTradeQTY
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TGQ);
            }
        }
        /// <summary>
        /// 委托状态
        /// </summary>
        public short State
        {
            get
            {
                // State is the order status from OS, converted to short on each read.
                return UtilCommon.ConvertType.StrToShort(OS);
            }
        }
        /// <summary>
        /// 撤单类型
        /// </summary>
        public short WithDrawType
        {
            get
            {
                // WithDrawType converts WT, while WithDrawTime below returns WDT as text; the two
                // withdrawal fields are typed differently.
                return UtilCommon.ConvertType.StrToShort(WT);
            }
        }
        /// <summary>
        /// 撤单时间
        /// </summary>
        public string WithDrawTime
        {
            get
            {
                // Returns WDT as stored, so an order never withdrawn keeps the initial
                // string.Empty.
                return WDT;
            }
        }
        /// <summary>
        /// Appends one opening tag, raw value and closing tag per field, with no separators and no
        /// escaping, so a value containing angle brackets would break the tag structure in the log.
        /// Order is fixed and differs from declaration order, since DT is written before ON. For
        /// example, with COI set to "A1" and everything else empty, the output starts
        /// "&lt;TD&gt;&lt;/TD&gt;&lt;COI&gt;A1&lt;/COI&gt;&lt;CON&gt;&lt;/CON&gt;".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbLog = new StringBuilder();
            // Raw strings are logged rather than converted values, so an OQ of "05" appears as
            // <OQ>05</OQ> whatever OrderQty would return.
            sbLog.Append("<TD>" + TD + "</TD>");
            sbLog.Append("<COI>" + COI + "</COI>");
            sbLog.Append("<CON>" + CON + "</CON>");
            sbLog.Append("<DT>" + DT + "</DT>");
            sbLog.Append("<ON>" + ON + "</ON>");
            sbLog.Append("<BS>" + BS + "</BS>");
            sbLog.Append("<OQ>" + OQ + "</OQ>");
            sbLog.Append("<OGQ>" + OGQ + "</OGQ>");
            sbLog.Append("<OP>" + OP + "</OP>");
            sbLog.Append("<PR>" + PR + "</PR>");
            sbLog.Append("<OND>" + OND + "</OND>");
            sbLog.Append("<IUM>" + IUM + "</IUM>");
            sbLog.Append("<OT>" + OT + "</OT>");
            sbLog.Append("<TQ>" + TQ + "</TQ>");
            sbLog.Append("<TGQ>" + TGQ + "</TGQ>");
            sbLog.Append("<OS>" + OS + "</OS>");
            sbLog.Append("<WT>" + WT + "</WT>");
            sbLog.Append("<WDT>" + WDT + "</WDT>");
            
            // The result is a single line because no newline is appended between tags.
            return sbLog.ToString();
        }
    }
}
