/*
 * One broadcast entry in a broadcast query reply, with five string fields read through getter-only
 * properties. The ID and type are parsed to numbers on each read through ConvertType. ToString
 * renders the raw strings as tags for logging.
 */
using UtilCommon;
namespace UserMessageProtocol.Zenvovel.VO.UserMessageResultCollectionVO
{
    /// <summary>
    /// 广播消息集合类
    /// </summary>
    public class BroadcastCollectionVO
    {
        /// <summary>
        /// 序列化显示
        /// </summary>
        /// <returns>Xml格式字符串</returns>
        public override string ToString()
        {
            System.Text.StringBuilder resultsb = new System.Text.StringBuilder();
            // The raw field text is written rather than the converted property values, in the
            // order BTY, BI, BT, BC, BPT.
            resultsb.Append("<BTY>" + BTY + "</BTY>");
            resultsb.Append("<BI>" + BI + "</BI>");
            resultsb.Append("<BT>" + BT + "</BT>");
            resultsb.Append("<BC>" + BC + "</BC>");
            resultsb.Append("<BPT>" + BPT + "</BPT>");
            return resultsb.ToString();
        }
        string BTY;
        string BI;
        string BT;
        string BC;
        string BPT;


        /// <summary>
        /// 公告编号
        /// </summary>
        public long BroadcastID
        {
            // The text is parsed on every read, and no converted value is cached.
            get { return ConvertType.StrToLong(BI); }
        }

        /// <summary>
        /// 公告标题
        /// </summary>
        public string BroadcastTitle
        {
            get { return BT; }
        }
        /// <summary>
        /// 公告内容
        /// </summary>
        public string BroadcastContent
        {
            get { return BC; }
        }
        /// <summary>
        /// 公告发布时间
        /// </summary>
        public string BroadcastTime
        {
            get { return BPT; }
        }
        /// <summary>
        /// 公告类型
        /// </summary>
        public short BroadcastType
        {
            // BTY is read as a short through ConvertType.StrToShort, matching the short
            // BroadcastType that BroadcastQueryRequestVO sends.
            get { return ConvertType.StrToShort(BTY); }
        }

    }
}
