/*
 * Represents one row of the report in eight string fields. Three properties return raw text. The
 * other five convert on each read: WR to double, and AR, AD, DN and NRD to long. Unlike the other
 * row types, these calls pass 0 as a second argument to ConvertType. ToString writes each field as
 * a tag with the same name, in declaration order.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 交易商定金待配售确认报表集合VO
    /// </summary>
    public class SaletoBeRationedReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交收日期
        /// </summary>
        public string TradeDate
        {
            get { return TD; }
        }

        /// <summary>
        /// 品种代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
        }

        /// <summary>
        /// 品种名称
        /// </summary>
        public string CommodityName
        {
            get { return CON; }
        }

        /// <summary>
        /// 待配售数量
        /// </summary>
        public double WatieRationNum
        {
            // WatieRationNum is a double, while the other four numeric properties here are long.
            get { return ConvertType.StrToDouble(WR ,0); }
        }

        /// <summary>
        /// 已配售数量
        /// </summary>
        public long AleardyRation
        { 
            // Same two-argument form with 0 as the other row counts, parsed from AR on every read.
            get { return ConvertType.StrToLong(AR,0); }
        }

        /// <summary>
        /// 已交收数量
        /// </summary>
        public long AlreadDlivery
        { 
            get { return ConvertType.StrToLong(AD,0); }
        }

        /// <summary>
        /// 交收数量
        /// </summary>
        public long DeliveryNum
        { 
            get { return ConvertType.StrToLong(DN,0); }
        }

        /// <summary>
        /// 交收日期
        /// </summary>
        public long NRDate
        { 
            // NRD is parsed as a long, while TradeDate returns TD as text.
            get { return ConvertType.StrToLong(NRD,0); }
        }

        #region old
        /// <summary>
        /// All fields start as string.Empty, and this class declares no setters for them.
        /// </summary>
        private string TD = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string WR = string.Empty;
        private string AR = string.Empty;
        private string AD = string.Empty;
        private string DN = string.Empty;
        private string NRD = string.Empty;
        #endregion

        public override string ToString()
        {
            StringBuilder temp = new StringBuilder();
            temp.Append("<TD>" + TD + "</TD>");
            temp.Append("<COI>" + COI + "</COI>");
            temp.Append("<CON>" + CON + "</CON>");
            temp.Append("<WR>" + WR + "</WR>");
            temp.Append("<AR>" + AR + "</AR>");
            temp.Append("<AD>" + AD + "</AD>");
            temp.Append("<DN>" + DN + "</DN>");
            temp.Append("<NRD>" + NRD + "</NRD>");
            return temp.ToString();
        }
    }
}
