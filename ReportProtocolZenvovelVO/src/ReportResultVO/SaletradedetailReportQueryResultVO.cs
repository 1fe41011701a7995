/*
 * Carries the totals of a trade-detail report reply. These are the record count, the number of
 * trades, and eight money totals covering trade value, fees, surcharges, close-out profit and
 * loss, advanced tax, insurance, warehousing and trustee service. Every value is a string
 * converted through UtilCommon.ConvertType when its property is read. Only the count and the trade
 * number become Int64; all money totals become double. ToString writes RETCODE, MESSAGE and all
 * ten fields as sibling elements in declaration order.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class SaletradedetailReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name
        private string TC = string.Empty;
        private string TTQ = string.Empty;
        /// <summary>
        /// Mapping behind the properties: TTPM feeds TotalTradePayment, TTC feeds TotalFee, TACF
        /// the surcharge, TCPL the close-out profit and loss, TPAT the advanced tax, TINF the
        /// insurance premium, TWHF the warehouse fee and TTRF the trustee fee.
        /// </summary>
        private string TTPM = string.Empty;
        private string TTC = string.Empty;
        private string TACF = string.Empty;
        private string TCPL = string.Empty;
        private string TPAT = string.Empty;
        private string TINF = string.Empty;
        private string TWHF = string.Empty;
        private string TTRF = string.Empty;
		#endregion
		
		#region 类public方法
        public override string ToString()
        {
            // Example: TC "3" and TTQ "12", with all other fields empty, yields
            // <TC>3</TC><TTQ>12</TTQ> followed by eight empty elements from TTPM to TTRF, after
            // the RETCODE and MESSAGE elements.
            StringBuilder sb=new StringBuilder();
            sb.Append("<RETCODE>"+RETCODE+"</RETCODE>");
            sb.Append("<MESSAGE>"+MESSAGE+"</MESSAGE>");
            sb.Append("<TC>"+TC+"</TC>");
            sb.Append("<TTQ>"+TTQ+"</TTQ>");
            sb.Append("<TTPM>"+TTPM+"</TTPM>");
            sb.Append("<TTC>"+TTC+"</TTC>");
            sb.Append("<TACF>"+TACF+"</TACF>");
            sb.Append("<TCPL>"+TCPL+"</TCPL>");
            sb.Append("<TPAT>"+TPAT+"</TPAT>");
            sb.Append("<TINF>"+TINF+"</TINF>");
            sb.Append("<TWHF>"+TWHF+"</TWHF>");
            sb.Append("<TTRF>"+TTRF+"</TTRF>");
            return sb.ToString();
        }

        /// <summary>
        /// 多条记录时返回的个数
        /// </summary>	
        public Int64 RecordCount
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TC);
            }
        }

        /// <summary>
        /// 成交总笔数
        /// </summary>	
        public Int64 TotalTransactionNumber
        {
            get
            {
                // TTQ here counts trades rather than quantity, per the summary, yet it is parsed
                // the same way as the quantity fields in the other report classes.
                return UtilCommon.ConvertType.StrToLong(TTQ);
            }
        }

        /// <summary>
        /// 交易总金额
        /// </summary>	
        public double TotalTradePayment 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TTPM);
            }
        }
        
        /// <summary>
        /// 手续费总额
        /// </summary>	
        public double TotalFee 
        {
            get
            {
                // TotalFee reads TTC, not a field named TF as in the simpler trade reports.
                return UtilCommon.ConvertType.StrToDouble(TTC);
            }
        }

        /// <summary>
        /// 附加费总额
        /// </summary>	
        public double TotalAddlFee 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TACF);
            }
        }
 
        /// <summary>
        /// 平仓盈亏总额
        /// </summary>	
        public double TotalRingOut 
        {
            get
            {
                // TotalRingOut can be negative, since TCPL carries close-out profit and loss; it
                // is parsed as double like the other amounts.
                return UtilCommon.ConvertType.StrToDouble(TCPL);
            }
        }
        
        /// <summary>
        /// 垫付税总额
        /// </summary>	
        public double TotalUnwindVAT 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TPAT);
            }
        }

        /// <summary>
        /// 保险费总额
        /// </summary>	
        public double TotalPremium 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TINF);
            }
        }

        /// <summary>
        /// 仓储费总额
        /// </summary>	
        public double TotalWarehouseFee 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TWHF);
            }
        }

        /// <summary>
        /// 信托会员服务费总额
        /// </summary>	
        public double TotalTrusteeFee 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TTRF);
            }
        }
		#endregion
    }
}
