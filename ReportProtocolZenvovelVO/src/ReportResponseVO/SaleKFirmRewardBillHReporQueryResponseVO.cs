/*
 * Holds one report reply as a summary result plus a list of rows, each behind a getter-only
 * property. SetProtocolName gives it the same name as SaleKFirmRewardBillHReporQueryRequestVO.
 * ToString builds a text dump, first the summary and then one line per row, and writes fixed
 * messages in place of any part that is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 交易商历史奖励欠款报表响应VO
    /// </summary>
    public class SaleKFirmRewardBillHReporQueryResponseVO :ResponseVO
    {
        /// <summary>
        /// Both parts start null and no setter is exposed, so readers of Result and ResultList must
        /// check for null before use.
        /// </summary>
        private SaleKFirmRewardBillHReporQueryResultVO RESULT = null;
        private SaleKFirmRewardBillHReporQueryResultListVO RESULTLIST = null;

        /// <summary>
        /// 返回报表结果信息
        /// </summary>
        public SaleKFirmRewardBillHReporQueryResultVO Result
        {
            get { return this.RESULT; }
        }

        /// <summary>
        /// 历史奖励欠款报表结果集信息
        /// </summary>
        public SaleKFirmRewardBillHReporQueryResultListVO ResultList
        {
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.sale_kfirmrewardbill_report_query.ToString();
        }

        #region ToString
        /// <summary>
        /// 获取返回结果信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");

            // A null summary is replaced by the literal text "RESULT为null". The CRLF after it is
            // appended in both cases, so the rows always start on a new line.
            if (this.RESULT != null)
                sb.Append(this.RESULT.ToString());
            else
                sb.Append("RESULT为null");
            sb.Append("\r\n");

            // The unbraced inner else binds to the inner if, so "RESULTLIST为null" is written only
            // when RESULTLIST itself is null. With two rows, the output is the header, the summary
            // and a CRLF, then each row followed by its own CRLF. An empty list adds nothing after
            // the summary.
            if (this.RESULTLIST != null)
                if (this.RESULTLIST.SaleKFirmRewardBillHReporQueryList != null)
                    for (int i = 0; i < this.RESULTLIST.SaleKFirmRewardBillHReporQueryList.Count; i++)
                        sb.Append(this.RESULTLIST.SaleKFirmRewardBillHReporQueryList[i].ToString() + "\r\n");
                else
                    sb.Append("RESULTLIST.SaleKFirmRewardBillHReporQueryList为null");
            else
                sb.Append("RESULTLIST为null");

            return sb.ToString();
        }
        #endregion
    }
}
