/*
 * Result body of a broadcast detail reply, extending ResultVO with six string fields for the
 * broadcast's data. Each field is exposed read-only as text without conversion. ToString writes
 * the inherited RETCODE and MESSAGE first, then the six fields as tags.
 */
namespace UserMessageProtocol.Zenvovel.VO.UserMessageResultVO
{
    /// <summary>
    /// 公告查询详细结果类
    /// </summary>
    public class BroadcastDetailQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        private string BTY;
        private string BI;
        private string BT;
        private string BC;
        private string BPT;
        private string BRT;

        /// <summary>
        /// 总公告数量
        /// </summary>
        public string TotalCount
        {
            get { return BTY; }
        }

        /// <summary>
        /// 消息编号
        /// </summary>
        public string MessageNumber
        {
            // Unlike the numeric properties on the request classes, these getters return the
            // stored strings as they are, with no parsing.
            get { return BI; }
        }

        /// <summary>
        /// 消息标题
        /// </summary>
        public string MessageTitle
        {
            get { return BT; }
        }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string MessageContent
        {
            get { return BC; }
        }

        /// <summary>
        /// 消息发布时间
        /// </summary>
        public string MessageReleaseTime
        {
            get { return BPT; }
        }

        /// <summary>
        /// 消息的来源地址
        /// </summary>
        public string MessageAddress
        {
            get { return BRT; }
        }

        /// <summary>
        /// 返回报文
        /// </summary>
        /// <returns>Xml报文</returns>
        public override string ToString()
        {

            System.Text.StringBuilder resultsb = new System.Text.StringBuilder();
            // RETCODE and MESSAGE come from the base ResultVO and are written before this class's
            // own fields. Each of the three result types here therefore starts its output with the
            // same two tags.
            resultsb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            resultsb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            resultsb.Append("<BTY>" + BTY + "</BTY>");
            resultsb.Append("<BI>" + BI + "</BI>");
            resultsb.Append("<BT>" + BT + "</BT>");
            resultsb.Append("<BC>" + BC + "</BC>");
            resultsb.Append("<BPT>" + BPT + "</BPT>");
            // A null field still yields an empty tag pair, such as <BRT></BRT>.
            resultsb.Append("<BRT>" + BRT + "</BRT>");
            return resultsb.ToString();
        }
    }
}
