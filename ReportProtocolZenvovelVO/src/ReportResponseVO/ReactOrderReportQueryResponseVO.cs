/*
 * Keeps a result object and a row list behind get-only properties and prints them as text.
 * SetProtocolName fills the inherited protocolName from an enum member; ToString puts that name in
 * a banner, then the result section, a forced line break and each row in list order, writing
 * placeholders where parts are null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using ReportProtocol.Zenvovel.VO.ReportResultListVO;

namespace ReportProtocol.Zenvovel.VO.ReportResponseVO
{
    /// <summary>
    /// 执行委托单查询响应VO
    /// </summary>
    public class ReactOrderReportQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回结果信息
        /// </summary>
        private ReactOrderReportQueryResultVO RESULT;

        /// <summary>
        /// 执行委托单查询结果集信息
        /// </summary>
        private ReactOrderReportQueryResultListVO RESULTLIST;

        /// <summary>
        /// 返回结果信息
        /// </summary>
        public ReactOrderReportQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        /// <summary>
        /// 执行委托单查询结果集信息
        /// </summary>
        public ReactOrderReportQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
            }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum identifier react_order_report_query becomes the stored protocol name.
            this.protocolName = EProtocolName.react_order_report_query.ToString();
        }

        /// <summary>
        /// 获取返回结果信息
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Concatenating a null protocolName yields an empty middle, leaving twenty hash marks
            // and \r\n.
            sb.Append("##########" + this.protocolName + "##########\r\n");

            // A missing result is written as placeholder text, not dereferenced.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            // Appended regardless of branch so the rows begin on a fresh line.
            sb.Append("\r\n");

            // The outer wrapper and its inner list each get a null check and a separate
            // placeholder, neither ending in a line break.
            if (this.RESULTLIST != null)
            {
                if (this.RESULTLIST.ReactOrderReportQueryList != null)
                {
                    // Rows are appended in index order as ToString plus \r\n; an empty list adds
                    // nothing, and a null row is not guarded against.
                    for (int i = 0; i < this.RESULTLIST.ReactOrderReportQueryList.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.ReactOrderReportQueryList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    sb.Append("RESULTLIST.ReactOrderReportQueryList为null");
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
