/*
 * Carries an issue subscription trade statistics reply as four text totals. ToString writes them
 * after the inherited RETCODE and MESSAGE. Read-only properties parse the count and quantity as
 * long and the payment and fee as double.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     发行认购成交统计业务 业务返回报文VO
    /// </summary>
    public class PurchasetradeReportQueryResultVO : ResultVO
    {
        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // The tags follow the field order TC, TTQ, TPM, TF.
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TTQ>" + TTQ + "</TTQ>");
            s_Builder.Append("<TPM>" + TPM + "</TPM>");
            s_Builder.Append("<TF>" + TF + "</TF>");
            return s_Builder.ToString();
        }

        private string TC = string.Empty; //总记录数
        private string TTQ = string.Empty; //总成交数量
        private string TPM = string.Empty; //总成交货款
        private string TF = string.Empty; //总手续费

        //===============属性
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        public long TransactionTotalQuantity
        {
            get { return ConvertType.StrToLong(TTQ); }
        }

        public double TransactionTotalPayment
        {
            get { return ConvertType.StrToDouble(TPM); }
        }

        /// <summary>
        /// TotalFee reads TF, and each unset field yields an empty element because it starts as
        /// string.Empty.
        /// </summary>
        public double TotalFee
        {
            get { return ConvertType.StrToDouble(TF); }
        }
    }
}
