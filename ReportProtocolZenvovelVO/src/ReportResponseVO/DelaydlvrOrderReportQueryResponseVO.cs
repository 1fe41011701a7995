/*
 * Holds the result header and row list of one report response and renders them as text.
 * SetProtocolName sets protocolName from the enum, and ToString uses it as the header. ToString
 * then writes the result and each row, with a placeholder wherever a part is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 交收包货申报明细报表
    /// </summary>
    public class DelaydlvrOrderReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Neither RESULT nor RESULTLIST is assigned in this class; they are exposed read-only and
        /// printed by ToString.
        /// </summary>
        private DelaydlvrOrderReportQueryResultVO RESULT;
        public DelaydlvrOrderReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private DelaydlvrOrderReportQueryResultListVO RESULTLIST;  //<RESULTLIST><BILL/></RESULTLIST>
        public DelaydlvrOrderReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The header text is the enum member's name, so renaming that member changes the
            // output.
            protocolName = EProtocolName.delaydlvrorder_report_query.ToString();
        }
        /// <summary>
        /// 返回本类型中的所有属性
        /// </summary>
        /// <returns>返回本类名称及所有属性信息</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");

            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            sb.Append("\r\n");
            // The outer list and its collection are tested one after the other. An empty
            // collection leaves nothing after the line break.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.DelaydlvrOrderReportQueryList != null)
                {
                    for (int i = 0; i < RESULTLIST.DelaydlvrOrderReportQueryList.Count; i++)
                    {
                        // Each row is followed by CRLF, so one row yields header, result line and
                        // one row line.
                        sb.Append(RESULTLIST.DelaydlvrOrderReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.DelaydlvrOrderReportQueryList为null");
                }
            }
            else
            {
                sb.Append("RESULTLIST为null");
            }
            return sb.ToString();
        }
    }
}
