/*
 * Holds one order row of an order report as strings, with read-only properties that convert on
 * demand. The order number and quantities become Int64 through ConvertType.StrToLong, the buy/sell
 * flag and order state become Int16 through ConvertType.StrToShort, and the price becomes Double.
 * Trade date, times and commodity text stay as strings. ToString writes all twelve fields as
 * tag-wrapped values.
 */
using System;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class IssueorderReportQueryResultCollectionVO
    {
        //交易日
        private String TD = String.Empty;
        //订单号
        private String ON = String.Empty;
        //商品代码
        private String COI = String.Empty;
        //商品名称
        private String CON = String.Empty;
        //买卖
        private String BS = String.Empty;
        //委托价格
        private String OP = String.Empty;
        //委托数量
        private String OQ = String.Empty;
        //订单状态
        private String OS = String.Empty;
        //已成交量
        private String TQ = String.Empty;
        //订单冻结
        private String CF = String.Empty;
        //订单时间
        private String OT = String.Empty;
        //委托销毁时间
        private String WDT = String.Empty;



        /// <summary>
        /// Places COI and CON before ON, so the order number is the fourth tag in the dump although
        /// it is declared second.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<TD>" + TD + "</TD>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<CON>" + CON + "</CON>");
            sb.Append("<ON>" + ON + "</ON>");
            sb.Append("<BS>" + BS + "</BS>");
            sb.Append("<OP>" + OP + "</OP>");
            sb.Append("<OQ>" + OQ + "</OQ>");
            sb.Append("<OS>" + OS + "</OS>");
            sb.Append("<TQ>" + TQ + "</TQ>");
            sb.Append("<CF>" + CF + "</CF>");
            sb.Append("<OT>" + OT + "</OT>");
            sb.Append("<WDT>" + WDT + "</WDT>");
            return sb.ToString();
        }



        public String TradeDate
        {
            get
            {
                return TD;
            }
        }



        public Int64 OrderNumber
        {
            get
            {
                return ConvertType.StrToLong(ON);
            }
        }



        public String CommodityID
        {
            get
            {
                return COI;
            }
        }



        public String CommodityName
        {
            get
            {
                return CON;
            }
        }



        /// <summary>
        /// Parsed into a short code; this class does not decide which number means buy and which
        /// means sell.
        /// </summary>
        public Int16 BuySell
        {
            get
            {
                return ConvertType.StrToShort(BS);
            }
        }



        public Double OrderPrice
        {
            get
            {
                return ConvertType.StrToDouble(OP);
            }
        }



        public Int64 OrderQuantity
        {
            get
            {
                return ConvertType.StrToLong(OQ);
            }
        }



        /// <summary>
        /// Also a short code, parsed from OS on every read; its values are not interpreted here.
        /// </summary>
        public Int16 OrderState
        {
            get
            {
                return ConvertType.StrToShort(OS);
            }
        }



        /// <summary>
        /// Reads TQ. Subtracting it from OrderQuantity gives the part still open; for example, OQ
        /// of 100 and TQ of 30 leave 70.
        /// </summary>
        public Int64 AlreadyTransactionNumber
        {
            get
            {
                return ConvertType.StrToLong(TQ);
            }
        }



        public String OrderTime
        {
            get
            {
                return OT;
            }
        }



        /// <summary>
        /// Reads WDT, the revoke time, and returns it unparsed.
        /// </summary>
        public String RevokeTime
        {
            get
            {
                return WDT;
            }
        }



    }
}
