/*
 * Holds the reply to a react_delivery_report_query request, which is a summary result plus a list
 * of rows, and renders both as text. SetProtocolName sets the header name. ToString writes the
 * header, the summary, a line break, and then each entry of ReactDeliveryReportQueryList on its
 * own line. Where a part is null, a marker string is printed in its place.
 */
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// React交收查询响应协议
    /// </summary>
	public class ReactDeliveryReportQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// Callers reach this summary only through the Result getter.
        /// </summary>
        private ReactDeliveryReportQueryResultVO RESULT;//查询结果
        /// <summary>
        /// 查询结果
        /// </summary>
        public ReactDeliveryReportQueryResultVO Result
        {
            get { return RESULT; }
        }
        private ReactDeliveryReportQueryResultListVO RESULTLIST;//查询记录
        /// <summary>
        /// 查询记录
        /// </summary>
        public ReactDeliveryReportQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        /// <summary>
        /// 设置响应协议
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName=EProtocolName.react_delivery_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A null summary yields its marker, and the dump still continues to the row section.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // This break is written in every case and separates the summary from the rows.
            sb.Append("\r\n");
            if (this.RESULTLIST != null)
            {
                // A null container and a null inner list print different markers, so the dump
                // shows which level was missing.
                if (this.RESULTLIST.ReactDeliveryReportQueryList != null)
                {
                    // Rows are written in list order, each followed by CRLF. Five rows give five
                    // lines; an empty list adds none.
                    for (int i = 0; i < this.RESULTLIST.ReactDeliveryReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.ReactDeliveryReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.ReactDeliveryReportQueryList为null");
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
