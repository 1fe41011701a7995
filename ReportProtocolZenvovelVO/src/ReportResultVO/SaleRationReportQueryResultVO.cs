/*
 * Holds the summary block of the reply: the record count and the total quantity as strings, both
 * parsed to long on every read. ToString puts RETCODE and MESSAGE, inherited from ResultVO, ahead
 * of these totals, and the response ToString embeds that text before the rows.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 交易商申请定金配售确认报表VO
    /// </summary>
    public class SaleRationReportQueryResultVO : ResultVO
    {
        /// <summary>
        /// With no access modifier these fields are private, as C# makes class members by default.
        /// Both start as string.Empty.
        /// </summary>
        string TC = string.Empty;               //总记录数
        string TQ = string.Empty;


        /// <summary>
        /// 总记录数
        /// </summary>
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        /// <summary>
        /// 总配售数量
        /// </summary>
        public long TotalRationQty
        {
            // TQ is exposed as a long, while the matching total in
            // SaleKFirmRewardBillHReporQueryResultVO is a double.
            get { return ConvertType.StrToLong(TQ); }
        }


        /// <summary>
        /// 将需要发送给订阅者的信息组合并返回
        /// 包含响应码、响应信息、以及记录
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder temp = new StringBuilder();

            // The order is return code, message, then TC and TQ, each as a tag named after its
            // field.
            temp.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            temp.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            temp.Append("<TC>" + TC + "</TC>");
            temp.Append("<TQ>" + TQ + "</TQ>");

            return temp.ToString();
        }
    }
}
