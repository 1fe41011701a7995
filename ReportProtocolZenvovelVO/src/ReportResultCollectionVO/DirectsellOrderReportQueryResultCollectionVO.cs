/*
 * Holds one order report row as nineteen private strings and exposes them through read-only
 * properties. Seventeen fields start as string.Empty, while BT and WDTY have no initializer and so
 * start as null. Numeric fields are converted through UtilCommon.ConvertType on every read, and
 * the date, time, codes, names and the planned position trade number come back as text. No shown
 * member assigns a field after its initializer. ToString logs the raw values as tag pairs and
 * tolerates the null fields.
 */
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 委托报表查询结果集合
    /// </summary>
    public class DirectsellOrderReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //委托号
        private string ON = string.Empty;
        //委托时间
        private string OT = string.Empty;
        //委托状态
        private string OS = string.Empty;
        //委托买卖类型
        private string BS = string.Empty;
        //委托转换类型
        private string OC = string.Empty;
        //委托转换方式
        private string CM = string.Empty;
        //委托循环次数
        private string ST = string.Empty;
        //脚本委托价
        private string SP = string.Empty;
        //计划持仓成交号
        private string SH = string.Empty;
        //商品代码
        private string COI = string.Empty;
        //商品名称
        private string CON = string.Empty;
        //委托价
        private string OP = string.Empty;
        //委托数量
        private string OQ = string.Empty;
        //累计成交数
        private string TQ = string.Empty;
        //委托状态标志
        private string CF = string.Empty;

        //挂单订单类型
        private string BT;


        //撤单类型
        private string WDTY;

        //撤单时间
        private string WDT = string.Empty;

        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDay
        {
            get
            {
                // TD is returned as stored text.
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
                // OrderNO is rebuilt from ON by StrToLong on every access.
                return UtilCommon.ConvertType.StrToLong(ON);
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
        /// 委托状态
        /// </summary>
        public short Status
        {
            get
            {
                // Status reads OS, the order status, as a short code.
                return UtilCommon.ConvertType.StrToShort(OS);
            }
        }
        /// <summary>
        /// 委托买卖类型
        /// </summary>
        public short BuySell
        {
            get
            {
                // BS is returned as a short buy or sell code.
                return UtilCommon.ConvertType.StrToShort(BS);
            }
        }
        /// <summary>
        /// 委托转换类型
        /// </summary>
        public short OrderTransfer
        {
            get
            {
                // OrderTransfer reads OC, the conversion type, while TransferMode below reads CM;
                // the two are independent codes.
                return UtilCommon.ConvertType.StrToShort(OC);
            }
        }
        /// <summary>
        /// 委托转换方式
        /// </summary>
        public short TransferMode
        {
            get
            {
                // CM is converted to short on each read.
                return UtilCommon.ConvertType.StrToShort(CM);
            }
        }
        /// <summary>
        /// 委托循环次数
        /// </summary>
        public short TimeTransferFlag
        {
            get
            {
                // The property is named TimeTransferFlag but reads ST, the loop count of the
                // order, as a short.
                return UtilCommon.ConvertType.StrToShort(ST);
            }
        }
        /// <summary>
        /// 脚本委托价
        /// </summary>
        public double TransferPrice
        {
            get
            {
                // TransferPrice reads SP, the script order price, distinct from OP behind
                // OrderPrice.
                return UtilCommon.ConvertType.StrToDouble(SP);
            }
        }
        /// <summary>
        /// /计划持仓成交号
        /// </summary>
        public string TransferHoldID
        {
            get
            {
                // SH is returned as a string, unlike the other numbers in this class, so leading
                // zeros or non-digit text reach the caller unchanged.
                return SH;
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
        /// 委托价
        /// </summary>
        public double OrderPrice
        {
            get
            {
                // OrderPrice reads OP and is converted to double on each access.
                return UtilCommon.ConvertType.StrToDouble(OP);
            }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        public long OrderQuantity
        {
            get
            {
                // OrderQuantity reads OQ; the cumulative traded amount is the separate field TQ.
                return UtilCommon.ConvertType.StrToLong(OQ);
            }
        }
        /// <summary>
        /// 累计成交数
        /// </summary>
        public long ANTradeQty
        {
            get
            {
                // ANTradeQty converts TQ, the accumulated traded count, to long.
                return UtilCommon.ConvertType.StrToLong(TQ);
            }
        }
        /// <summary>
        /// 委托状态标志
        /// </summary>
        public short TransferFlag
        {
            get
            {
                // TransferFlag reads CF, the status flag, which is a separate field from OS behind
                // Status.
                return UtilCommon.ConvertType.StrToShort(CF);
            }
        }
        /// <summary>
        /// 挂单订单类型
        /// </summary>
        public short BillOrderType
        {
            get 
            {
                // BT starts as null rather than string.Empty, so this getter passes null to
                // StrToShort until BT is given a value; the result in that case depends on the
                // helper.
                return UtilCommon.ConvertType.StrToShort(BT);
            }
        }

        /// <summary>
        /// 撤单类型
        /// </summary>
        public short WithdrawType
        {
            get
            {
                // WDTY also has no initializer and reaches StrToShort as null until set.
                return UtilCommon.ConvertType.StrToShort(WDTY);
            }
        }
        /// <summary>
        /// 撤单时间
        /// </summary>
        public string WithdrawTime
        {
            get
            {
                // Unlike WDTY, WDT is initialised to string.Empty, so the withdrawal time reads as
                // empty text rather than null.
                return WDT;
            }
        }
        /// <summary>
        /// Writes the nineteen fields in a fixed order that differs from declaration order. String
        /// concatenation turns the null BT or WDTY into nothing, so an unset value logs as
        /// "&lt;BT&gt;&lt;/BT&gt;" instead of throwing.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("<TD>" + TD + "</TD>");
            sbLog.Append("<ON>" + ON + "</ON>");
            sbLog.Append("<COI>" + COI + "</COI>");
            sbLog.Append("<CON>" + CON + "</CON>");
            sbLog.Append("<OT>" + OT + "</OT>");
            sbLog.Append("<OS>" + OS + "</OS>");
            sbLog.Append("<BS>" + BS + "</BS>");
            sbLog.Append("<OC>" + OC + "</OC>");
            sbLog.Append("<CM>" + CM + "</CM>");
            sbLog.Append("<ST>" + ST + "</ST>");
            sbLog.Append("<SP>" + SP + "</SP>");
            sbLog.Append("<SH>" + SH + "</SH>");
            sbLog.Append("<OP>" + OP + "</OP>");
            sbLog.Append("<OQ>" + OQ + "</OQ>");
            sbLog.Append("<TQ>" + TQ + "</TQ>");
            sbLog.Append("<CF>" + CF + "</CF>");
            sbLog.Append("<BT>" + BT + "</BT>");
            sbLog.Append("<WDTY>" + WDTY + "</WDTY>");
            sbLog.Append("<WDT>" + WDT + "</WDT>");
          
            // One line is returned; no separators are added between tags.
            return sbLog.ToString();
        }
    }
}
