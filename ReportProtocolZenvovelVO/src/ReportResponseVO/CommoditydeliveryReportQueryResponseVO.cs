/*
 * Holds the result header and row list of one report response and turns them into readable text.
 * SetProtocolName fills protocolName from the enum. ToString then writes a header line, the
 * result, and each row, and puts a placeholder wherever a part is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 现货交收明细报表
    /// </summary>
    public class CommoditydeliveryReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Nothing in this class assigns RESULT or RESULTLIST; both are only read, through the
        /// getters and ToString.
        /// </summary>
        private CommoditydeliveryReportQueryResultVO RESULT;
        public CommoditydeliveryReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private CommoditydeliveryReportQueryResultListVO RESULTLIST;  //<RESULTLIST><BILL/></RESULTLIST>
        public CommoditydeliveryReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member's name becomes the string, so renaming that member changes the
            // header that ToString prints.
            protocolName = EProtocolName.commoditydelivery_report_query.ToString();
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
            // The list object and its inner collection are checked separately. An empty collection
            // adds nothing after the line break.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.CommoditydeliveryReportQueryList != null)
                {
                    for (int i = 0; i < RESULTLIST.CommoditydeliveryReportQueryList.Count; i++)
                    {
                        // Each row ends with CRLF, so with two rows the text is the header line,
                        // the result line, then two row lines.
                        sb.Append(RESULTLIST.CommoditydeliveryReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.CommoditydeliveryReportQueryList为null");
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
