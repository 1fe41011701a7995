using System.Text;
using UtilCommon;

namespace UserMessageProtocol.Zenvovel.VO.UserMessageResultCollectionVO
{
    /// <summary>
    /// 消息循环体类
    /// </summary>
    public class MessageCollectionVO
    {

        #region 私有成员变量定义

        /// <summary>
        /// BTY - 消息的类型
        /// </summary>
        private string BTY;

        /// <summary>
        /// SYI - 消息的系统号
        /// </summary>
        private string SYI;

        /// <summary>
        /// IFS - 1=强制显示；0=不强制显示；默认为0
        /// </summary>
        private string IFS;

        /// <summary>
        /// BT - 消息的标题
        /// </summary>
        private string BT;

        /// <summary>
        /// BPT - 消息的发布时间
        /// </summary>
        private string BPT;

        /// <summary>
        /// BC - 消息的的内容
        /// </summary>
        private string BC;
        /// <summary>
        /// 消息子类型
        /// </summary>
        private string SBT;
        /// <summary>
        /// Json串
        /// </summary>
        private string JS;

        #endregion


        /// <summary>
        /// 序列化显示
        /// </summary>
        /// <returns>Xml格式字符串</returns>
        public override string ToString()
        {
            // SYI is written twice, and BPT, BC and JS are never written, so this output does not
            // list every field of the object.
            StringBuilder resultsb = new StringBuilder();
            resultsb.Append("<BTY>" + BTY + "</BTY>");
            resultsb.Append("<SBT>" + SBT + "</SBT>");
            resultsb.Append("<SYI>" + SYI + "</SYI>");
            resultsb.Append("<IFS>" + IFS + "</IFS>");
            resultsb.Append("<SYI>" + SYI + "</SYI>");
            resultsb.Append("<BT>" + BT + "</BT>");
            return resultsb.ToString();
        }

        /// <summary>
        /// 消息的类型
        /// </summary>
        public short MessageType
        {
            // Each numeric getter parses its text again on every call; the result for empty or
            // non-numeric text is whatever ConvertType returns.
            get { return ConvertType.StrToShort(BTY); }
        }

        /// <summary>
        /// 消息的系统号
        /// </summary>
        public string SystemID
        {
            get { return SYI; }
        }

        /// <summary>
        /// 1=强制显示；0=不强制显示；默认为0
        /// </summary>
        public short IsForceSend
        {
            // The field comment gives 0 as the default, but that holds only if StrToShort returns
            // 0 for missing text.
            get { return ConvertType.StrToShort(IFS); }
        }

        /// <summary>
        /// 消息的标题
        /// </summary>
        public string MessageTitle
        {
            get { return BT; }
        }

        /// <summary>
        /// 消息的发布时间
        /// </summary>
        public string Time
        {
            get { return BPT; }
        }

        /// <summary>
        /// 消息的的内容
        /// </summary>
        public string MessageContext
        {
            get { return BC; }
        }
        /// <summary>
        /// 消息的子类型
        /// </summary>
        public short JsonType
        {
            // The getter reads SBT, the subtype field, not the JSON text in JS.
            get { return ConvertType.StrToShort(SBT); }
        }
        /// <summary>
        /// json 字符串
        /// </summary>
        public string JsonString
        {
            get { return JS; }
        }
    }
}
