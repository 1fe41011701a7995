/*
 * Holds the summary block of the reply: a record count and one total as strings, with typed
 * getters that convert on every read. ToString puts RETCODE and MESSAGE, inherited from ResultVO,
 * ahead of them, and the response ToString embeds that text before the rows.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 交易商定金待配售确认报表VO
    /// </summary>
    public class SaletoBeRationedReportQueryResultVO : ResultVO
    {
        private string TC = string.Empty;               //总记录数
        /// <summary>
        /// TAD starts null while TC starts empty; both print as empty tags, because null
        /// concatenates as nothing.
        /// </summary>
        private string TAD = null;              //总定金申请量


        /// <summary>
        /// 总记录数
        /// </summary>
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        /// <summary>
        /// 总定金申请量
        /// </summary>
        public double TrationATotalQuty
        {
            // The total is exposed as a double, while RecordCount is parsed as a long.
            get { return ConvertType.StrToDouble(TAD); }
        }


        /// <summary>
        /// 将需要发送给订阅者的信息组合并返回
        /// 包含响应码、响应信息、以及记录
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder temp = new StringBuilder();

            // The order is return code, message, then TC and TAD, each as a tag named after its
            // field.
            temp.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            temp.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            temp.Append("<TC>" + TC + "</TC>");
            temp.Append("<TAD>" + TAD + "</TAD>");

            return temp.ToString();
        }
    }
}
