namespace ZenvovelComponent.Model
{
    /// <summary>
    /// 弹出消息
    /// </summary>
    public class MessageVO
    {
        /// <summary>
        /// 标题（消息类型）
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 副标题（消息标题）
        /// </summary>
        public string SubTitle { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        public string MessageInfo { get; set; }

        /// <summary>
        /// 消息详细内容
        /// </summary>
        public string MessageDetail { get; set; }

        /// <summary>
        /// 发布时间
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// 是否强制弹出：为true的消息显示时窗口不自动隐藏
        /// </summary>
        public bool IsForcePopup { get; set; }
    }
}
