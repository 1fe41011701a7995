/*
 * Holds the summary block of the reply: the record count and the total as strings, with typed
 * getters that convert on every read. ToString puts RETCODE and MESSAGE, inherited from ResultVO,
 * ahead of these totals, and the response ToString embeds that text before the rows.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 交易商申请历史奖励欠款报表VO
    /// </summary>
    public class SaleKFirmRewardBillHReporQueryResultVO : ResultVO
    {
        private string TC = string.Empty;               //总记录数
        /// <summary>
        /// TRQ starts null while TC starts empty; both print as empty tags because null
        /// concatenates as nothing.
        /// </summary>
        private string TRQ = null;  //总配售量


        /// <summary>
        /// 总记录数
        /// </summary>
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        /// <summary>
        /// 总配售量
        /// </summary>
        public double TrationQuty
        {
            // The total is exposed as a double, while the record count uses StrToLong.
            get { return ConvertType.StrToDouble(TRQ); }
        }


        /// <summary>
        /// 将需要发送给订阅者的信息组合并返回
        /// 包含响应码、响应信息、以及记录
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder temp = new StringBuilder();

            // The order is return code, message, then the totals, each as a tag named after its
            // field.
            temp.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            temp.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            temp.Append("<TC>" + TC + "</TC>");
            temp.Append("<TRQ>" + TRQ + "</TRQ>");

            return temp.ToString();
        }
    }
}
