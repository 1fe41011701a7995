/*
 * Carries the summary totals of a special-assignment ration report reply: record count, ration
 * quantity, ration payment and ration fee. Each value stays a string until its property is read,
 * then goes through UtilCommon.ConvertType, with the count and quantity becoming Int64 and the
 * payment and fee becoming double. ToString writes RETCODE, MESSAGE and the four fields as
 * consecutive elements.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class SaleSpecassignReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name

        private string TC = string.Empty;
        /// <summary>
        /// TAQ, TAP and TAF feed TotalRationQuantity, TotalRationPayment and TotalRationFee
        /// respectively.
        /// </summary>
        private string TAQ = string.Empty;
        private string TAP = string.Empty;
        private string TAF = string.Empty;

		#endregion

		#region 类public方法
        public override string ToString()
        {
            StringBuilder sb=new StringBuilder();
            sb.Append("<RETCODE>"+RETCODE+"</RETCODE>");
            sb.Append("<MESSAGE>"+MESSAGE+"</MESSAGE>");
            sb.Append("<TC>"+TC+"</TC>");
            sb.Append("<TAQ>"+TAQ+"</TAQ>");
            sb.Append("<TAP>"+TAP+"</TAP>");
            sb.Append("<TAF>"+TAF+"</TAF>");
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
        /// 配股总数量
        /// </summary>	
        public Int64 TotalRationQuantity
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TAQ);
            }
        }

        /// <summary>
        /// 配股总金额
        /// </summary>	
        public double TotalRationPayment 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TAP);
            }
        }
        
        /// <summary>
        /// 配股交易总手续费
        /// </summary>	
        public double TotalRationFee 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TAF);
            }
        }
		#endregion
    }
}
