/*
 * Holds one position-detail report row as fourteen private strings, all initialised to
 * string.Empty, and exposes them through read-only properties. Identifiers, quantities and amounts
 * are converted on every read by UtilCommon.ConvertType into long or double. The date and the two
 * time fields are handed back as text. No shown member writes a field after its initializer.
 * ToString logs the raw field strings as tag pairs in declaration order.
 */
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 持仓明细报表查询结果集合
    /// </summary>
    public class DirectsellHoldDetailReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //持仓号
        private string HN = string.Empty;
        //成交号
        private string TN = string.Empty;
        //商品代码
        private string COI = string.Empty;
        //持仓方向
        private string BS = string.Empty;
        //委托价
        private string OP = string.Empty;
        //持仓价格
        private string P = string.Empty;
        //委托数量
        private string OQ = string.Empty;
        //持有数量
        private string HQ = string.Empty;
        //冻结数量
        private string GQ = string.Empty;
        //占用金额
        private string HF = string.Empty;
        //占用保证金
        private string HM = string.Empty;
        //交收过期处理时间
        private string RD = string.Empty;
        //委托成交时间
        private string HT = string.Empty;


        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDay
        {
            get
            {
                // TD is returned verbatim; no date conversion happens in this class.
                return TD;
            }
        }
        /// <summary>
        /// 持仓号
        /// </summary>
        public long HoldNo
        {
            get
            {
                // HoldNo is derived from HN by StrToLong on each read and is not stored as a
                // number anywhere here.
                return UtilCommon.ConvertType.StrToLong(HN);
            }
        }
        /// <summary>
        /// 成交号
        /// </summary>
        public long OrderTradeNO
        {
            get
            {
                // The property is named OrderTradeNO but reads TN, the trade number field.
                return UtilCommon.ConvertType.StrToLong(TN);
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
        /// 持仓方向
        /// </summary>
        public short BuySell
        {
            get
            {
                // BS here is the position direction, returned as a short code.
                return UtilCommon.ConvertType.StrToShort(BS);
            }
        }
        /// <summary>
        ///委托价
        /// </summary>
        public double OrderPrice
        {
            get
            {
                // OrderPrice reads OP, while the position price comes from the single-letter field
                // P via HoldPrice below.
                return UtilCommon.ConvertType.StrToDouble(OP);
            }
        }
        /// <summary>
        /// 持仓价格
        /// </summary>
        public double HoldPrice
        {
            get
            {
                // P is converted to double on each read; this is the position price, distinct from
                // OP.
                return UtilCommon.ConvertType.StrToDouble(P);
            }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        public long OrderQty
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(OQ);
            }
        }
        /// <summary>
        /// 持有数量
        /// </summary>
        public long HoldQty
        {
            get
            {
                // HQ is the quantity held; the frozen part is the separate field GQ read by GQty.
                return UtilCommon.ConvertType.StrToLong(HQ);
            }
        }
        /// <summary>
        /// 冻结数量
        /// </summary>
        public long GQty
        {
            get
            {
                // GQty reads GQ, the frozen quantity, as a long.
                return UtilCommon.ConvertType.StrToLong(GQ);
            }
        }
        /// <summary>
        /// 占用金额
        /// </summary>
        public double HoldAmount
        {
            get
            {
                // HoldAmount reads HF, the occupied amount, while Margin below reads HM; the two
                // are separate fields that are never combined here.
                return UtilCommon.ConvertType.StrToDouble(HF);
            }
        }
        /// <summary>
        /// 占用保证金
        /// </summary>
        public double Margin
        {
            get
            {
                // Margin is converted from HM to double on every access.
                return UtilCommon.ConvertType.StrToDouble(HM);
            }
        }
        /// <summary>
        /// 交收过期处理时间
        /// </summary>
        public string TransResidueQty
        {
            get
            {
                // Returns RD as a string without conversion, so callers receive text even though
                // the property name ends in Qty.
                return RD;
            }
        }
        /// <summary>
        /// 委托成交时间
        /// </summary>
        public string OrderLTime
        {
            get
            {
                // HT is returned as stored, as text.
                return HT;
            }
        }
        /// <summary>
        /// Writes all fourteen fields in declaration order as tag pairs with no separators, using
        /// the raw strings, so the log shows exactly what the fields held rather than converted
        /// numbers.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("<TD>" + TD + "</TD>");
            sbLog.Append("<HN>" + HN + "</HN>");
            sbLog.Append("<TN>" + TN + "</TN>");
            sbLog.Append("<COI>" + COI + "</COI>");
            sbLog.Append("<BS>" + BS + "</BS>");
            sbLog.Append("<OP>" + OP + "</OP>");
            sbLog.Append("<P>" + P + "</P>");
            sbLog.Append("<OQ>" + OQ + "</OQ>");
            sbLog.Append("<HQ>" + HQ + "</HQ>");
            sbLog.Append("<GQ>" + GQ + "</GQ>");
            sbLog.Append("<HF>" + HF + "</HF>");
            sbLog.Append("<HM>" + HM + "</HM>");
            sbLog.Append("<RD>" + RD + "</RD>");
            sbLog.Append("<HT>" + HT + "</HT>");
          
            // Returns one line; an all-empty instance yields fourteen empty tag pairs such as
            // "<TD></TD><HN></HN>".
            return sbLog.ToString();
        }
    }
}
