/*
 * Summary of a message_query reply that adds no fields to ResultVO. Its ToString writes only the
 * inherited RETCODE and MESSAGE, each wrapped in its own tag pair.
 */
namespace UserMessageProtocol.Zenvovel.VO.UserMessageResultVO
{
    /// <summary>
    /// 消息结果类
    /// </summary>
    public class MessageQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        /// <summary>
        /// 返回报文
        /// </summary>
        /// <returns>Xml报文</returns>
        public override string ToString()
        {

            System.Text.StringBuilder resultsb = new System.Text.StringBuilder();
            resultsb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            resultsb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            return resultsb.ToString();
        }
    }
}
