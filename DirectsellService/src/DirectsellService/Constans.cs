namespace DirectsellService
{
    /// <summary>
    /// Client-wide limits, buffer file names and resend settings.
    /// </summary>
    public class Constans
    {
        /// <summary>
        /// 前端最大成交数量
        /// </summary>
        public const int MAX_TRADECOUNT = 500;
        /// <summary>
        /// 前端最大委托数量
        /// </summary>
        public const int MAX_ORDERCOUNT = 500;
        /// <summary>
        /// File names for the locally buffered trade and order records.
        /// </summary>
        public const string TRADEBUFFER = "tradeBuffer.buf";
        public const string ORDERBUFFER = "orderBuffer.buf";
        /// <summary>
        /// 封包发送失败，尝试重发的间隔初始时间（毫秒）
        /// </summary>
        public const int TRYINTERVAL = 1000;
        /// <summary>
        /// 封包发送失败，尝试重发的最大次数
        /// </summary>
        public const int TRYCOUNT = 4;
    }
}
