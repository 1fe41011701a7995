/*
 * Holds one position summary report row as eleven private strings, each initialised to
 * string.Empty, exposed through read-only properties. Quantities are converted to long and prices
 * and money amounts to double by UtilCommon.ConvertType on every read, so nothing is cached. The
 * date, commodity code and name are returned as text. No shown member assigns a field after its
 * initializer. ToString writes raw field values as tag pairs for logging.
 */
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 持仓报表查询结果集合
    /// </summary>
    public class DirectsellHoldResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //商品代码
        private string COI = string.Empty;
        //商品名称
        private string CON = string.Empty;
        //持仓方向
        private string BS = string.Empty;
        //持有数量
        private string HQ = string.Empty;
        //持仓均价
        private string HAP = string.Empty;
        //冻结数量
        private string GQ = string.Empty;
        //占用金额
        private string HF = string.Empty;
        //占用保证金
        private string HM = string.Empty;
        //持仓盈亏
        private string HPL = string.Empty;
        //已锁仓数量
        private string LHQ = string.Empty;

        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDay
        {
            get
            {
                // TD is handed back as text with no date parsing.
                return TD;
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
        /// 持仓方向
        /// </summary>
        public short BuySell
        {
            get
            {
                // BS is the position direction as a short code.
                return UtilCommon.ConvertType.StrToShort(BS);
            }
        }
        /// <summary>
        /// 持有数量
        /// </summary>
        public long HoldQty
        {
            get
            {
                // HQ is the held quantity; locked and frozen quantities are the separate fields
                // LHQ and GQ.
                return UtilCommon.ConvertType.StrToLong(HQ);
            }
        }
        /// <summary>
        /// 已锁仓数量
        /// </summary>
        public long LockedWarehousesQty
        {
            get
            {
                // LHQ is converted to long on each read.
                return UtilCommon.ConvertType.StrToLong(LHQ);
            }
        }
        /// <summary>
        /// 持仓均价均价 = (当前市场最新价*当前持有数量- 递延费金额)/持有数量
        /// </summary>
        public double HoldAveragePrice
        {
            get
            {
                // Only parses HAP; the formula in the summary is not computed in this class, so
                // the average price is whatever value HAP already carries.
                return UtilCommon.ConvertType.StrToDouble(HAP);
            }
        }
        /// <summary>
        /// 冻结数量
        /// </summary>
        public long GQty
        {
            get
            {
                // GQ is the frozen quantity, converted to long on each read.
                return UtilCommon.ConvertType.StrToLong(GQ);
            }
        }
        /// <summary>
        /// 占用金额
        /// </summary>
        public double HoldFunds
        {
            get
            {
                // HoldFunds reads HF, the occupied amount, as a double.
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
                // Margin reads HM; it is not derived from HoldFunds or any other property.
                return UtilCommon.ConvertType.StrToDouble(HM);
            }
        }
        /// <summary>
        /// 持仓盈亏
        /// </summary>
        public double HoldProfitLoss
        {
            get
            {
                // HPL is the position profit or loss, returned as parsed; a negative value depends
                // on the text containing a sign and on how StrToDouble treats it.
                return UtilCommon.ConvertType.StrToDouble(HPL);
            }
        }
        /// <summary>
        /// Tag order differs from declaration order, since BS is written before COI and CON. Values
        /// are the raw strings, not the converted properties.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("<TD>" + TD + "</TD>");
            sbLog.Append("<BS>" + BS + "</BS>");
            sbLog.Append("<COI>" + COI + "</COI>");
            sbLog.Append("<CON>" + CON + "</CON>");
            sbLog.Append("<HQ>" + HQ + "</HQ>");
            sbLog.Append("<HAP>" + HAP + "</HAP>");
            sbLog.Append("<GQ>" + GQ + "</GQ>");
            sbLog.Append("<HF>" + HF + "</HF>");
            sbLog.Append("<HM>" + HM + "</HM>");
            sbLog.Append("<HPL>" + HPL + "</HPL>");
           
            // The log string is one line with no separators between tags.
            return sbLog.ToString();
        }
    }
}
