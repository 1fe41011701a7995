/*
 * Summary of a broadcast_query reply. It adds a TC field, read as a long through
 * ConvertType.StrToLong, to the base ResultVO, and writes RETCODE, MESSAGE and TC as tags.
 */
using UtilCommon;
namespace UserMessageProtocol.Zenvovel.VO.UserMessageResultVO
{
    /// <summary>
    /// 公告查询结果类
    /// </summary>
    public class BroadcastQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        private string TC;
        /// <summary>
        /// 指定类型的公告总数
        /// </summary>
        public long TotalCount
        {
            get { return ConvertType.StrToLong(TC); }
        }
        /// <summary>
        /// 返回报文
        /// </summary>
        /// <returns>Xml报文</returns>
        public override string ToString()
        {

            System.Text.StringBuilder resultsb = new System.Text.StringBuilder();
            resultsb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            resultsb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // TC is written as its raw text, not as the parsed TotalCount value.
            resultsb.Append("<TC>" + TC + "</TC>");
            return resultsb.ToString();
        }
    }
}
