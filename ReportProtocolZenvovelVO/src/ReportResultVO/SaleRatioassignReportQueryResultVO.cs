/*
 * Carries the summary totals of a ration-assignment report reply: a record count plus quantity,
 * payment and fee totals. Each total comes in two variants, one named "Beforehand" and one named
 * "Reality". Values stay in private string fields and are converted on each property read through
 * UtilCommon.ConvertType, quantities to Int64 and payments and fees to double. ToString rebuilds
 * the reply as flat elements, headed by the inherited RETCODE and MESSAGE.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class SaleRatioassignReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name
        /// <summary>
        /// The fields pair up by prefix. TPAQ, TPAP and TPAF feed the Beforehand properties, and
        /// TAQ, TAP and TAF feed the Reality ones.
        /// </summary>
        private string TC = string.Empty;
        private string TPAQ = string.Empty;
        private string TAQ = string.Empty;
		private string TPAP=string.Empty;
		private string TAP=string.Empty;
		private string TPAF=string.Empty;
		private string TAF=string.Empty;
        #endregion
		
		#region 类public方法
        public override string ToString()
        {
            // The element order is fixed and differs from declaration order: TAF is written right
            // after TAQ, ahead of TPAP, TAP and TPAF, so a reader of the string must not expect
            // TAF last.
            StringBuilder sb=new StringBuilder();
            sb.Append("<RETCODE>"+RETCODE+"</RETCODE>");
            sb.Append("<MESSAGE>"+MESSAGE+"</MESSAGE>");
            sb.Append("<TC>"+TC+"</TC>");
            sb.Append("<TPAQ>"+TPAQ+"</TPAQ>");
            sb.Append("<TAQ>"+TAQ+"</TAQ>");
            sb.Append("<TAF>"+TAF+"</TAF>");
            sb.Append("<TPAP>"+TPAP+"</TPAP>");
            sb.Append("<TAP>"+TAP+"</TAP>");
            sb.Append("<TPAF>"+TPAF+"</TPAF>");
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
        /// 期转现总数量
        /// </summary>	
        public Int64 TotalBeforehandRationQuantity
        {
            get
            {
                // Reads TPAQ, the P-prefixed quantity; TotalRealityRationQuantity has the same
                // summary but reads TAQ instead.
                return UtilCommon.ConvertType.StrToLong(TPAQ);
            }
        }

        /// <summary>
        /// 期转现总数量
        /// </summary>	
        public Int64 TotalRealityRationQuantity
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TAQ);
            }
        }
        
        /// <summary>
        /// 期转现总金额
        /// </summary>	
        public double TotalBeforehandRationPayment 
        {
            get
            {
                // TPAP backs the Beforehand payment, while TAP backs the Reality payment below.
                return UtilCommon.ConvertType.StrToDouble(TPAP);
            }
        }
        
        /// <summary>
        /// 期转现总金额
        /// </summary>	
        public double TotalRealityRationPayment 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TAP);
            }
        }
 
        /// <summary>
        /// 期转现总手续费
        /// </summary>	
        public double TotalBeforehandRationFee
        {
            get
            {
                // The two fee properties split the same way: TPAF here and TAF in
                // TotalRealityRationFee.
                return UtilCommon.ConvertType.StrToDouble(TPAF);
            }
        }

        /// <summary>
        /// 期转现总手续费
        /// </summary>	
        public double TotalRealityRationFee
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TAF);
            }
        }
		#endregion
    }
}
