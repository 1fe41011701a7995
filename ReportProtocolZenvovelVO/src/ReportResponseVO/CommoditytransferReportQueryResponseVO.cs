/*
 * Holds the result header and row list of one report response and writes them out as readable
 * text. The header comes from protocolName, which SetProtocolName fills from the enum. ToString
 * follows with the result and then every row, and puts a placeholder wherever a part is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 现货转让明细报表
    /// </summary>
    public class CommoditytransferReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// RESULT and RESULTLIST have no setters and are not assigned here; the class only reads
        /// them.
        /// </summary>
        private CommoditytransferReportQueryResultVO RESULT;
        public CommoditytransferReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private CommoditytransferReportQueryResultListVO RESULTLIST;  //<RESULTLIST><BILL/></RESULTLIST>
        public CommoditytransferReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The string is the enum member's name, so renaming the member changes the printed
            // header.
            protocolName = EProtocolName.commoditytransfer_report_query.ToString();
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
            // A null list and a null inner collection get different markers. An empty collection
            // writes nothing after the line break.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.CommoditytransferReportQueryList != null)
                {
                    for (int i = 0; i < RESULTLIST.CommoditytransferReportQueryList.Count; i++)
                    {
                        // Every row gets its own CRLF; three rows add three lines after the result
                        // line.
                        sb.Append(RESULTLIST.CommoditytransferReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.CommoditytransferReportQueryList为null");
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
