/*
 * Reply for broadcast_detail_query. It exposes a single BroadcastDetailQueryResultVO read-only and
 * renders it for display under a protocol-name header, writing marker text instead when the result
 * is absent.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UserMessageProtocol.Zenvovel.VO.UserMessageResultVO;
namespace UserMessageProtocol.Zenvovel.VO.UserMessageResponseVO
{
    /// <summary>
    /// 公告查询详细返回报文类
    /// </summary>
    public class BroadcastDetailQueryResponseVO : ResponseVO
    {
        BroadcastDetailQueryResultVO RESULT;

        /// <summary>
        /// 返回结果
        /// </summary>
        public BroadcastDetailQueryResultVO Result
        {
            // Only a getter exists, so this class never replaces RESULT itself.
            get { return RESULT; }
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.broadcast_detail_query.ToString();
        }

        /// <summary>
        /// 将返回Xml格式报文
        /// </summary>
        /// <returns>Xml格式报文</returns>
        public override string ToString()
        {
            System.Text.StringBuilder resultsb = new System.Text.StringBuilder();

            resultsb.Append("##########" + protocolName + "##########\r\n");

            // The null check keeps ToString from throwing on an empty reply, and the literal
            // marker RESULT为null shows the gap in the output.
            if (RESULT != null)
            {
                resultsb.Append(RESULT.ToString());
            }
            else
            {
                resultsb.Append("RESULT为null");
            }

            resultsb.Append("\r\n");



            return resultsb.ToString();

        }   
    }
}
