/*
 * Holds one trade-detail report row as nineteen private strings initialised to string.Empty,
 * exposed through properties that are read-only except TransferTradeDay. Trade, order and quantity
 * values are converted to long, and prices, amounts, fees and taxes to double by
 * UtilCommon.ConvertType on every read. Dates, times and the post-conversion position number are
 * returned as text. ToString logs the raw strings as tag pairs, but three tags use names different
 * from their fields.
 */
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 成交明细报表查询结果集合
    /// </summary>
    public class DirectsellTradeDetailReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //成交号
        private string TN = string.Empty;
        //委托号
        private string ON = string.Empty;
        //成交时间
        private string TI = string.Empty;
        //买卖标志
        private string BS = string.Empty;
        //商品代码
        private string COI = string.Empty;
        //委托成交类型
        private string OC = string.Empty;
        //成交价
        private string TP = string.Empty;
        //成交数量
        private string TQ = string.Empty;
        //成交金额
        private string TFU = string.Empty;
        //转换后持仓价
        private string OP = string.Empty;
        //转换平仓盈亏
        private string CPL = string.Empty;
        //转换增值税
        private string CAT = string.Empty;
        //交收手续费
        private string TF = string.Empty;
        //交收增加手续费
        private string ACF = string.Empty;
        //转换后持仓号
        private string HN = string.Empty;
        //成交开始时间
        private string HT = string.Empty;
        //成交类型 交易或者转让
        private string TT = string.Empty;
        //最后处理所在的交易日
        private string ATD = string.Empty;






        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDay
        {
            get
            {
                // TD is returned verbatim, with no date handling.
                return TD;
            }
        }
        /// <summary>
        /// 成交号
        /// </summary>
        public long TradeNO
        {
            get
            {
                // TradeNO is parsed from TN on every read.
                return UtilCommon.ConvertType.StrToLong(TN);
            }
        }
        /// <summary>
        /// 委托号
        /// </summary>
        public long OrderNO
        {
            get
            {
                // OrderNO is parsed from ON on every read.
                return UtilCommon.ConvertType.StrToLong(ON);
            }
        }
        /// <summary>
        /// 成交时间
        /// </summary>
        public string TradeTime
        {
            get
            {
                // TI is returned as stored text.
                return TI;
            }
        }
        /// <summary>
        /// 买卖标志
        /// </summary>
        public short BuySell
        {
            get
            {
                return UtilCommon.ConvertType.StrToShort(BS);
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
        /// 委托成交类型
        /// </summary>
        public short OrderTransfer
        {
            get
            {
                // OrderTransfer reads OC, the order-trade type, as a short code.
                return UtilCommon.ConvertType.StrToShort(OC);
            }
        }
        /// <summary>
        /// 成交价
        /// </summary>
        public double TradePrice
        {
            get
            {
                // TP is the trade price; OP, read by TransferHoldPrice, is the post-conversion
                // position price.
                return UtilCommon.ConvertType.StrToDouble(TP);
            }
        }
        /// <summary>
        /// 成交数量
        /// </summary>
        public long TradeQty
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TQ);
            }
        }
        /// <summary>
        /// 成交金额
        /// </summary>
        public double TradeAmount
        {
            get
            {
                // TradeAmount reads TFU; it is not computed from TradePrice and TradeQty here.
                return UtilCommon.ConvertType.StrToDouble(TFU);
            }
        }
        /// <summary>
        /// 转换后持仓价
        /// </summary>
        public double TransferHoldPrice
        {
            get
            {
                // The property reads OP, not a price field named like the property.
                return UtilCommon.ConvertType.StrToDouble(OP);
            }
        }
        /// <summary>
        /// 转换平仓盈亏
        /// </summary>
        public double TransferPL
        {
            get
            {
                // CPL is the conversion close-out profit or loss as a double.
                return UtilCommon.ConvertType.StrToDouble(CPL);
            }
        }
        /// <summary>
        /// 转换增值税
        /// </summary>
        public double TransferAddedTax
        {
            get
            {
                // CAT is the conversion value-added tax as a double.
                return UtilCommon.ConvertType.StrToDouble(CAT);
            }
        }
        /// <summary>
        /// 交收手续费
        /// </summary>
        public double TradeFee
        {
            get
            {
                // TradeFee reads TF; the extra fee is ACF, read by AddCommFee, and the two are
                // never summed in this class.
                return UtilCommon.ConvertType.StrToDouble(TF);
            }
        }
        /// <summary>
        /// 交收增加手续费
        /// </summary>
        public double AddCommFee
        {
            get
            {
                // ACF is converted to double on each access.
                return UtilCommon.ConvertType.StrToDouble(ACF);
            }
        }
        /// <summary>
        /// 转换后持仓号
        /// </summary>
        public string TransferHoldID
        {
            get
            {
                // HN is returned as text, unlike the other numbers in this class.
                return HN;
            }
        }
        /// <summary>
        /// 成交开始时间
        /// </summary>
        public string HoldTime
        {
            get
            {
                // The property is named HoldTime but returns HT, the trade start time,
                // unconverted.
                return HT;
            }
        }
        /// <summary>
        /// 成交类型 交易或者转让
        /// </summary>
        public short TradeType
        {
            get
            {
                // TT is returned as a short code; nothing here checks it against the
                // trade-or-transfer meanings in the summary.
                return UtilCommon.ConvertType.StrToShort(TT);
            }
        }
        /// <summary>
        /// 最后处理所在的交易日
        /// </summary>
        public string TransferTradeDay
        {
            get
            {
                // TransferTradeDay is the only property with a setter, so ATD is the only field
                // that outside code can change through this class.
                return ATD;
            }
            set 
            {
                // The incoming value must not be null, because value.ToString() is called on it;
                // for a non-null string the result is the same text.
                ATD = value.ToString();
            }
        }
        /// <summary>
        /// Writes nineteen tag pairs of raw strings. Three tag names do not match their fields: BS
        /// is written as TY, TFU as TPM and HN as WF, so a log reader has to map those back by
        /// position. Anything parsing this output depends on these exact tag names.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("<TD>" + TD + "</TD>");
            sbLog.Append("<TN>" + TN + "</TN>");
            sbLog.Append("<COI>" + COI + "</COI>");
            sbLog.Append("<ON>" + ON + "</ON>");
            sbLog.Append("<TI>" + TI + "</TI>");
            sbLog.Append("<TY>" + BS + "</TY>");
            sbLog.Append("<OC>" + OC + "</OC>");
            sbLog.Append("<TP>" + TP + "</TP>");
            sbLog.Append("<TQ>" + TQ + "</TQ>");
            sbLog.Append("<TPM>" + TFU + "</TPM>");
            sbLog.Append("<OP>" + OP + "</OP>");
            sbLog.Append("<CPL>" + CPL + "</CPL>");
            sbLog.Append("<CAT>" + CAT + "</CAT>");
            sbLog.Append("<TF>" + TF + "</TF>");
            sbLog.Append("<ACF>" + ACF + "</ACF>");
            sbLog.Append("<WF>" + HN + "</WF>");
            sbLog.Append("<HT>" + HT + "</HT>");
            sbLog.Append("<TT>" + TT + "</TT>");
            sbLog.Append("<ATD>" + ATD + "</ATD>");
         
            // The result is one line; no separators or escaping are added.
            return sbLog.ToString();
        }
    }
}
