using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 补配售报表查询应答
    /// </summary>
    public class ReissuetradeReportQueryResultVO : ResultVO
    {
        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC = string.Empty;

        /// <summary>
        /// TTQ 	Y 	String 	成交总数量
        /// </summary>
        private string TTQ = string.Empty;

        /// <summary>
        /// TPM 	Y 	String 	成交总货款
        /// </summary>
        private string TPM = string.Empty;

        /// <summary>
        /// TF 	Y 	String 	手续费合计
        /// </summary>
        private string TF = string.Empty;

        #endregion

        /// <summary>
        /// Writes TC, TTQ, TPM and TF after RETCODE and MESSAGE, in the same layout as
        /// RatiotradeReportQueryResultVO.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            sb.Append("<TPM>" + TPM + "</TPM>");
            sb.Append("<TF>" + TF + "</TF>");



            return sb.ToString();
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public long RecordCount
        {
            // RecordCount is read-only here.
            get
            {
                return (ConvertType.StrToLong(TC));
            }

        }

        /// <summary>
        /// 成交总数量
        /// </summary>
        public long TransactionTotalQuantity
        {
            // TTQ parses as long; TPM and TF parse as double.
            get { return ConvertType.StrToLong(TTQ); }
        }
        /// <summary>
        /// 成交总货款
        /// </summary>
        public double TransactionTotalPayment
        {
            get { return ConvertType.StrToDouble(TPM); }
        }
        /// <summary>
        /// 成交总服务费
        /// </summary>
        public double TotalFee
        {
            get { return ConvertType.StrToDouble(TF); }
        }


    }
}
