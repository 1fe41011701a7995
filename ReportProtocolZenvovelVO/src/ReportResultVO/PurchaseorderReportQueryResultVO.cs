/*
 * Holds the totals of an issue subscription order statistics reply as seven strings. ToString
 * appends them after RETCODE and MESSAGE from ResultVO. Read-only properties parse the record
 * count and quantities as long and the payment and fee totals as double. Each read reparses its
 * field, and no property writes back.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     发行认购委托统计 业务返回报文VO
    /// </summary>
    public class PurchaseorderReportQueryResultVO : ResultVO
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
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TOQ>" + TOQ + "</TOQ>");
            s_Builder.Append("<TTQ>" + TTQ + "</TTQ>");
            // TFPM and TFF, the frozen totals, are written before TIPM and TIF, the deducted
            // totals, following the declaration order.
            s_Builder.Append("<TFPM>" + TFPM + "</TFPM>");
            s_Builder.Append("<TFF>" + TFF + "</TFF>");
            s_Builder.Append("<TIPM>" + TIPM + "</TIPM>");
            s_Builder.Append("<TIF>" + TIF + "</TIF>");
            return s_Builder.ToString();
        }

        /// <summary>
        /// Fields start as string.Empty, so an absent total serializes as an empty element.
        /// </summary>
        private string TC = string.Empty; //总记录数
        private string TOQ = string.Empty; //委托总数量
        private string TTQ = string.Empty; //中签总数量
        private string TFPM = string.Empty; //冻总货款
        private string TFF = string.Empty; //冻总手续费
        private string TIPM = string.Empty; //认购扣款总货款
        private string TIF = string.Empty; //认购扣款总手续费

        //===============属性
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        public long OrderTotalQuantity
        {
            get { return ConvertType.StrToLong(TOQ); }
        }

        /// <summary>
        /// LuckyNumber parses TTQ as a long.
        /// </summary>
        public long LuckyNumber
        {
            get { return ConvertType.StrToLong(TTQ); }
        }

        public double TotalFreezePayment
        {
            get { return ConvertType.StrToDouble(TFPM); }
        }

        public double TotalFreezeFee
        {
            get { return ConvertType.StrToDouble(TFF); }
        }

        /// <summary>
        /// OfficialReceiptsTotalPayment reads TIPM and OfficialReceiptsTotalFee reads TIF, both
        /// through StrToDouble.
        /// </summary>
        public double OfficialReceiptsTotalPayment
        {
            get { return ConvertType.StrToDouble(TIPM); }
        }

        public double OfficialReceiptsTotalFee
        {
            get { return ConvertType.StrToDouble(TIF); }
        }
    }
}
