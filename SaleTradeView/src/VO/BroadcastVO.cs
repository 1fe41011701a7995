namespace SaleTradeView.VO
{
    /// <summary>
    /// 系统广播对象
    /// </summary>
    class BroadcastVO
    {
        /// <summary>
        /// 广播ID
        /// </summary>
        private long broadcastID;

        /// <summary>
        /// 广播ID
        /// </summary>
        public long BroadcastID
        {
            get { return broadcastID; }
            // Any long, including zero or negative, is stored without checks.
            set { broadcastID = value; }
        }


        /// <summary>
        /// 广播内容
        /// </summary>
        private string broadcastContent;

        /// <summary>
        /// 广播内容
        /// </summary>
        public string BroadcastContent
        {
            get { return broadcastContent; }
            // Nothing replaces null here, so null or empty content is stored and returned as
            // given.
            set { broadcastContent = value; }
        }

    }
}
