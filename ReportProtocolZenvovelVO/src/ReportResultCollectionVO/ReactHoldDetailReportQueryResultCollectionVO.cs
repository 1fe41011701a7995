/*
 * Holds one position-detail report row as sixteen private strings initialised to string.Empty,
 * with a read-only property per field. Numbers and quantities are converted to long, and prices,
 * margin, profit and money to double, by UtilCommon.ConvertType on every read. The trade date,
 * commodity code and name and the opening time are returned as text. No shown member writes a
 * field after its initializer. ToString logs the raw strings as tag pairs in an order of its own.
 */
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 回应持仓明细报表查询结果集合
    /// </summary>
    public class ReactHoldDetailReportQueryResultCollectionVO
    {
        /// <summary>
        /// Fields are uncommented; their meaning comes only from the properties that read them, for
        /// example CQ feeds HoldQuantity and ORT feeds OpenPositionTime.
        /// </summary>
        private string TD = string.Empty;
        private string HN = string.Empty;
        private string TN = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string BS = string.Empty;
        private string OP = string.Empty;
        private string HP = string.Empty;
        private string CQ = string.Empty;
        private string FQ = string.Empty;
        private string OQ = string.Empty;
        private string ORT = string.Empty;
        private string HM = string.Empty;
        private string FL = string.Empty;
        private string HF = string.Empty;
        private string DF = string.Empty;

        /// <summary>
        /// Writes the sixteen raw strings as tag pairs in an order different from declaration
        /// order, with COI and CON before HN and TN. For example, an FL of "-3.5" logs as
        /// &lt;FL&gt;-3.5&lt;/FL&gt; regardless of how FloatProfitLoss would parse it.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("<TD>" + TD + "</TD>");
            sbLog.Append("<COI>" + COI + "</COI>");
            sbLog.Append("<CON>" + CON + "</CON>");
            sbLog.Append("<HN>" + HN + "</HN>");
            sbLog.Append("<TN>" + TN + "</TN>");
            sbLog.Append("<OP>" + OP + "</OP>");
            sbLog.Append("<BS>" + BS + "</BS>");
            sbLog.Append("<HP>" + HP + "</HP>");
            sbLog.Append("<CQ>" + CQ + "</CQ>");
            sbLog.Append("<FQ>" + FQ + "</FQ>");
            sbLog.Append("<OQ>" + OQ + "</OQ>");
            sbLog.Append("<ORT>" + ORT + "</ORT>");
            sbLog.Append("<FL>" + FL + "</FL>");
            sbLog.Append("<HM>" + HM + "</HM>");
            sbLog.Append("<HF>" + HF + "</HF>");
            sbLog.Append("<DF>" + DF + "</DF>");
            // Returns one line with no separators.
            return sbLog.ToString();
        }
        /// <summary>
        /// 交易日
        /// </summary>
        public string TradeDate
        {
            get
            {
                // TD is returned as stored text.
                return TD;
            }
        }
        /// <summary>
        /// 持仓号
        /// </summary>
        public long HoldNumber
        {
            get
            {
                // HN is parsed to long on each read.
                return UtilCommon.ConvertType.StrToLong(HN);
            }
        }
        /// <summary>
        /// 成交号
        /// </summary>
        public long TransactionNumber
        {
            get
            {
                // TN, the trade number, is parsed to long on each read.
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
        /// 买卖标志
        /// </summary>
        public short BuySell
        {
            get
            {
                // BS is a short code, not a bool.
                return UtilCommon.ConvertType.StrToShort(BS);
            }
        }
        /// <summary>
        /// 开仓价
        /// </summary>
        public double OpenPositionPrice
        {
            get
            {
                // OpenPositionPrice reads OP; the current position price is HP, read by HoldPrice.
                return UtilCommon.ConvertType.StrToDouble(OP);
            }
        }
        /// <summary>
        /// 持仓价
        /// </summary>
        public double HoldPrice
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(HP);
            }
        }
        /// <summary>
        /// 持仓数量
        /// </summary>
        public long HoldQuantity
        {
            get
            {
                // HoldQuantity reads CQ, not a field named HQ.
                return UtilCommon.ConvertType.StrToLong(CQ);
            }
        }
        /// <summary>
        /// 冻结数量
        /// </summary>
        public long FreezeNumber
        {
            get
            {
                // FQ is the frozen quantity, a separate field that is not subtracted from CQ here.
                return UtilCommon.ConvertType.StrToLong(FQ);
            }
        }
        /// <summary>
        /// 开仓量
        /// </summary>
        public long OpenPositionNumber
        {
            get
            {
                // OpenPositionNumber reads OQ, the opening volume.
                return UtilCommon.ConvertType.StrToLong(OQ);
            }
        }
        /// <summary>
        /// 开仓时间
        /// </summary>
        public string OpenPositionTime
        {
            get
            {
                // ORT is returned as text without time parsing.
                return ORT;
            }
        }
        /// <summary>
        /// 占用保证金
        /// </summary>
        public double HoldDeposit
        {
            get
            {
                // HoldDeposit reads HM, the occupied margin.
                return UtilCommon.ConvertType.StrToDouble(HM);
            }
        }
        /// <summary>
        /// 浮动盈亏
        /// </summary>
        public double FloatProfitLoss
        {
            get
            {
                // FL, the floating profit or loss, is returned as parsed rather than computed from
                // prices.
                return UtilCommon.ConvertType.StrToDouble(FL);
            }
        }
        /// <summary>
        /// 占用资金
        /// </summary>
        public double HoldMoney
        {
            get
            {
                // HoldMoney reads HF, the occupied funds.
                return UtilCommon.ConvertType.StrToDouble(HF);
            }
        }
        /// <summary>
        /// 递延费
        /// </summary>
        public double Demurrage
        {
            get
            {
                // Demurrage reads DF, the deferral fee.
                return UtilCommon.ConvertType.StrToDouble(DF);
            }
        }
    }
}
