/*
 * Holds the summary totals of a purchase-trade report reply as raw strings and turns them into
 * numbers on demand. Each typed property converts its private field through UtilCommon.ConvertType
 * on every read, with the count and quantity going to Int64 and the money amounts to double.
 * ToString writes the inherited RETCODE and MESSAGE, then each field, as a flat run of sibling
 * elements with no enclosing root.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class SalePurchasetradeReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name
        /// <summary>
        /// These fields start as empty strings, and the class itself never assigns them again; each
        /// one is written in ToString under a tag of the same name.
        /// </summary>
        private string TC = string.Empty;
        private string TTQ = string.Empty;
        private string TPM = string.Empty;
        private string TF = string.Empty;
		#endregion
		
		#region 类public方法
        public override string ToString()
        {
            // Example: RETCODE "0", MESSAGE empty, TC "2" and the rest empty gives
            // <RETCODE>0</RETCODE><MESSAGE></MESSAGE><TC>2</TC><TTQ></TTQ><TPM></TPM><TF></TF>.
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
