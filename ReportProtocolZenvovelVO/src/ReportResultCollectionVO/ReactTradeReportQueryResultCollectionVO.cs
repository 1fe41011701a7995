/*
 * Holds one trade report row as nineteen private String fields initialised to String.Empty, using
 * the System aliases String and String.Empty, which are the same type as string. Each field has a
 * read-only property: numbers and quantities come back as long, flags as short, the trade type as
 * int and prices and money as double, all converted by UtilCommon.ConvertType on every read. Date,
 * time, code and name fields are returned as text. ToString logs the raw strings as tag pairs.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 回应成交报表的查询结果集合
    /// </summary>
    public class ReactTradeReportQueryResultCollectionVO
    {
        /// <summary>
        /// Fields are uncommented; their meaning comes only from the properties, for example C
        /// feeds Factorage and AF feeds MemberAddFactorage.
        /// </summary>
        private String TD = String.Empty;
        private String TN = String.Empty;
        private String ON = String.Empty;
        private String HN = String.Empty;
        private String TI = String.Empty;
        private String COI = String.Empty;
        private String CON = String.Empty;
        private String BS = String.Empty;
        private String OC = String.Empty;
        private String TP = String.Empty;
        private String TQ = String.Empty;
        private String TM = String.Empty;
        private String CPL = String.Empty;
        private String HT = String.Empty;
        private String C = String.Empty;
        private String AF = String.Empty;
        private String TT = String.Empty;
        private String OP = String.Empty;
        private String HP = String.Empty;
       

        /// <summary>
        /// Writes the nineteen raw strings as tag pairs in an order different from declaration
        /// order, with OP written after TI and HP last. The result is one line with no separators.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbLog = new StringBuilder();
            sbLog.Append("<TD>" + TD + "</TD>");
            sbLog.Append("<COI>" + COI + "</COI>");
            sbLog.Append("<CON>" + CON + "</CON>");
            sbLog.Append("<ON>" + ON + "</ON>");
            sbLog.Append("<BS>" + BS + "</BS>");
            sbLog.Append("<TN>" + TN + "</TN>");
            sbLog.Append("<HN>" + HN + "</HN>");
            sbLog.Append("<TI>" + TI + "</TI>");
            sbLog.Append("<OP>" + OP + "</OP>");
            sbLog.Append("<OC>" + OC + "</OC>");
            sbLog.Append("<TP>" + TP + "</TP>");
            sbLog.Append("<TQ>" + TQ + "</TQ>");
            sbLog.Append("<TM>" + TM + "</TM>");
            sbLog.Append("<CPL>" + CPL + "</CPL>");
            sbLog.Append("<HT>" + HT + "</HT>");
            sbLog.Append("<C>" + C + "</C>");
            sbLog.Append("<AF>" + AF + "</AF>");
            sbLog.Append("<TT>" + TT + "</TT>");
            sbLog.Append("<HP>" + HP + "</HP>");
           
            return sbLog.ToString();
        }
        /// <summary>
        /// 成交日期
        /// </summary>
        public String TradeDate
        {
            get 
            {
                // TD is returned verbatim as the trade date.
                return TD; 
            }
        }
        /// <summary>
        /// 成交号
        /// </summary>
        public long TransactionNumber
        {
            get 
            {
                // TN is parsed to long on each read.
                return UtilCommon.ConvertType.StrToLong(TN);
            }
        }
        /// <summary>
        /// 委托号
        /// </summary>
        public long OrderNumber
        {
            get 
            {
                // ON, the order number, is parsed to long on each read.
                return UtilCommon.ConvertType.StrToLong(ON);
            }
        }
        /// <summary>
        /// 持仓号
        /// </summary>
        public long PositionsNumber
        {
            get 
            {
                // PositionsNumber reads HN.
                return UtilCommon.ConvertType.StrToLong(HN);
            }
        }
        /// <summary>
        /// 成交时间
        /// </summary>
        public String TransactionTime
        {
            get 
            {
                // TI is returned as text.
                return TI; 
            }
        }
        /// <summary>
        /// 商品代码
        /// </summary>
        public String CommodityID
        {
            get 
            {
                return COI;
            }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public String CommodityName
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
                // BS is returned as a short code.
                return UtilCommon.ConvertType.StrToShort(BS);
            }
        }
        /// <summary>
        /// 开平标志
        /// </summary>
        public short OpenFlatType
        {
            get 
            {
                // OpenFlatType reads OC, the open or close flag, as a short.
                return UtilCommon.ConvertType.StrToShort(OC);
            }
        }
        /// <summary>
        /// 成交价
        /// </summary>
        public double TransactionPrice
        {
            get 
            {
                // TP is the trade price; OP and HP are the opening and position prices read
                // further down.
                return UtilCommon.ConvertType.StrToDouble(TP);
            }
        }
        /// <summary>
        /// 成交数量
        /// </summary>
        public long TransactionQuantity
        {
            get 
            {
                return UtilCommon.ConvertType.StrToLong(TQ);
            }
        }
        /// <summary>
        /// 成交金额
        /// </summary>
        public double TransactionMoney
        {
            get 
            {
                // TM is the trade amount as parsed; it is not recomputed from price and quantity
                // here.
                return UtilCommon.ConvertType.StrToDouble(TM);
            }
        }
        /// <summary>
        /// 平仓盈亏
        /// </summary>
        public double RingOutProfitLoss
        {
            get 
            {
                // CPL is the close-out profit or loss.
                return UtilCommon.ConvertType.StrToDouble(CPL);
            }
        }
        /// <summary>
        ///  开仓时间
        /// </summary>
        public string OpenPositionTime
        {
            get 
            {
                // OpenPositionTime reads HT and returns it as text.
                return HT;
            }
        }
        /// <summary>
        /// 佣金
        /// </summary>
        public double Factorage
        {
            get 
            {
                // Factorage reads C, the commission, as a double.
                return UtilCommon.ConvertType.StrToDouble(C);
            }
        }
        /// <summary>
        /// 会员追加佣金
        /// </summary>
        public double MemberAddFactorage
        {
            get 
            {
                // AF is the member's extra commission, kept apart from C and never summed with it
                // here.
                return UtilCommon.ConvertType.StrToDouble(AF);
            }
        }
        /// <summary>
        /// 成交类型：1->手工成交 2->网上交易 3->强平
        /// </summary>
        public int TransactionType
        {
            get 
            {
                // TT goes through StrToInt and is returned as it comes back; nothing here checks
                // it against the three codes listed in the summary.
                return UtilCommon.ConvertType.StrToInt(TT);
            }
        }
        /// <summary>
        /// 开仓价
        /// </summary>
        public double OpenPositionPrice
        {
            get 
            {
                // OpenPositionPrice reads OP.
                return UtilCommon.ConvertType.StrToDouble(OP);
            }
        }
        /// <summary>
        /// 持仓价
        /// </summary>
        public double PositionPrice
        {
            get 
            {
                // PositionPrice reads HP.
                return UtilCommon.ConvertType.StrToDouble(HP);
            }
        }
     }
}
