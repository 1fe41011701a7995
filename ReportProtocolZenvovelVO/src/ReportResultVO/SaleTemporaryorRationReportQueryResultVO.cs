/*
 * Holds the summary block of the reply: a record count and three totals as strings, with typed
 * getters that convert on every read. Three of them parse to long and the fee parses to double.
 * ToString puts RETCODE and MESSAGE, inherited from ResultVO, ahead of the totals, and the
 * response ToString embeds that text before the rows.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 交易商定金配售明细报表VO
    /// </summary>
    public class SaleTemporaryorRationReportQueryResultVO : ResultVO
    {
        /// <summary>
        /// With no access modifier these fields are private by C# default. All four start as
        /// string.Empty, so an unfilled summary prints empty tags.
        /// </summary>
        string TC = string.Empty;               //总记录数
        string TRN = string.Empty;              //总定金申请量
        string TAR = string.Empty;              //总定金申请成功量
        string TRF = string.Empty;              //总定金申请手续费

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
        public long TotalTrationQuty
        {
            get { return ConvertType.StrToLong(TRN); }
        }

        /// <summary>
        /// 总定金申请成功量
        /// </summary>
        public long TrationATotalQuty
        {
            get { return ConvertType.StrToLong(TAR); }
        }

        /// <summary>
        /// 总定金申请手续费
        /// </summary>
        public double TotalTrationFee
        {
            // Only the fee total converts to double; the count and both quantity totals use
            // StrToLong.
            get { return ConvertType.StrToDouble(TRF); }
        }


        /// <summary>
        /// 将需要发送给订阅者的信息组合并返回
        /// 包含响应码、响应信息、以及记录
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder temp = new StringBuilder();

            // The order is return code, message, then TC, TRN, TAR and TRF, each as a tag named
            // after its field.
            temp.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            temp.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            temp.Append("<TC>" + TC + "</TC>");
            temp.Append("<TRN>" + TRN + "</TRN>");
            temp.Append("<TAR>" + TAR + "</TAR>");
            temp.Append("<TRF>" + TRF + "</TRF>");

            return temp.ToString();
        }
    }
}
