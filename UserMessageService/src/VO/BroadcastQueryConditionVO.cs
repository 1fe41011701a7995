namespace UserMessageService.VO
{
    /// <summary>
    /// Query conditions for paged broadcasts. The dates are passed to the server as strings
    /// unchanged, so their format is whatever the server expects.
    /// </summary>
    public class BroadcastQueryConditionVO
    {
        /// <summary>
        /// 广播开始日期
        /// </summary>
        private string startDate;

        /// <summary>
        /// 广播结束日期
        /// </summary>
        private string endDate;

        /// <summary>
        /// 每页显示数目
        /// </summary>
        private long pageNum;

        /// <summary>
        /// 当前页码
        /// </summary>
        private long curPageNum = 1;

        /// <summary>
        /// 广播类型门1--仅限交易员，2--两者都可以，3--仅限柜员
        /// </summary>
        private short broadcastType;

        /// <summary>
        /// 获取或设置广播开始日期字符串
        /// </summary>
        public string StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        /// <summary>
        /// 获取或设置广播结束日期字符串
        /// </summary>
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        /// <summary>
        /// 获取或设置当前显示的页面
        /// </summary>
        public long CurPageNum
        {
            // Defaults to 1, so paging is 1-based; PageNum has no default and stays 0 unless set.
            get { return curPageNum; }
            set { curPageNum = value; }
        }

        /// <summary>
        /// 获取或设置每页显示数目
        /// </summary>
        public long PageNum
        {
            get { return pageNum; }
            set { pageNum = value; }
        }

        /// <summary>
        /// 广播类型门1--仅限交易员，2--两者都可以，3--仅限柜员
        /// </summary>
        public short BroadcastType
        {
            // 1 means traders only, 2 either, 3 tellers only; no other value is checked here.
            get { return broadcastType; }
            set { broadcastType = value; }
        }

    }
}
