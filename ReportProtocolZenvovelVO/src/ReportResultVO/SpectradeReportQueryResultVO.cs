/*
 * Holds the summary totals of a special-trade report reply: record count, traded quantity, traded
 * amount and total fee, all stored as strings. The properties parse them on each read through
 * UtilCommon.ConvertType, Int64 for the count and quantity and double for the amounts. ToString
 * writes RETCODE, MESSAGE and each field in declaration order.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class SpectradeReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name
        private string TC = string.Empty;
        private string TTQ = string.Empty;
        private string TPM = string.Empty;
        private string TF = string.Empty;
        #endregion
		
		#region 类public方法
        public override string ToString()
        {
            StringBuilder sb=new StringBuilder();
            sb.Append("<RETCODE>"+RETCODE+"</RETCODE>");
            sb.Append("<MESSAGE>"+MESSAGE+"</MESSAGE>");
            sb.Append("<TC>"+TC+"</TC>");
            sb.Append("<TTQ>"+TTQ+"</TTQ>");
            sb.Append("<TPM>"+TPM+"</TPM>");
            sb.Append("<TF>"+TF+"</TF>");
            return sb.ToString();
        }

        /// <summary>
        /// 多条记录时返回的个数
        /// </summary>	
        public Int64 RecordCount
        {
            get
            {
                // Conversion is repeated on every read; nothing is stored between calls.
                return UtilCommon.ConvertType.StrToLong(TC);
            }
        }

        /// <summary>
        /// 成交总数量
        /// </summary>	
        public Int64 TransactionTotalQuantity
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TTQ);
            }
        }

        /// <summary>
        /// 成交总金额
        /// </summary>	
        public double TransactionTotalPayment
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TPM);
            }
        }

        /// <summary>
        /// 合计手续费
        /// </summary>	
        public double TotalFee
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TF);
            }
        }
		#endregion
    }
}
