/*
 * Holds one report reply as a summary result plus a list of rows, each behind a getter-only
 * property. SetProtocolName gives it the same name as SaleTemporaryorRationReportQueryRequestVO.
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
    /// 交易商定金配售明细报表
    /// </summary>
    public class SaleTemporaryorRationReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Both parts start null and no setter is exposed, so readers of Result and ResultList must
        /// check for null before use.
        /// </summary>
        private SaleTemporaryorRationReportQueryResultVO RESULT = null;
        private SaleTemporaryorRationReportQueryResultListVO RESULTLIST = null;

        /// <summary>
        /// 返回报表结果信息
        /// </summary>
        public SaleTemporaryorRationReportQueryResultVO Result
        {
            get { return this.RESULT; }
        }

        /// <summary>
        /// 定金配售合同明细报表结果集信息
        /// </summary>
        public SaleTemporaryorRationReportQueryResultListVO ResultList
        {
            get { return this.RESULTLIST; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.sale_temporaryorration_report_query.ToString();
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
            // when RESULTLIST itself is null, and the other message only when the inner list is
            // null. With two rows, each row is followed by its own CRLF. An empty list writes
            // nothing after the summary.
            if (this.RESULTLIST != null)
                if (this.RESULTLIST.SaleTemporaryorRationReportReporQueryList != null)
                    for (int i = 0; i < this.RESULTLIST.SaleTemporaryorRationReportReporQueryList.Count; i++)
                        sb.Append(this.RESULTLIST.SaleTemporaryorRationReportReporQueryList[i].ToString() + "\r\n");
                else
                    sb.Append("RESULTLIST.SaleTemporaryorRationReportQueryResultListVO为null");
            else
                sb.Append("RESULTLIST为null");

            return sb.ToString();
        }
        #endregion
    }
}
