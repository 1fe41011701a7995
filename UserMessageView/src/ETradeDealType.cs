namespace UserMessageView
{
    /// <summary>
    /// 成交类型
    /// </summary>
    public enum ETradeDealType
    {
        /// <summary>
        /// 即价成交
        /// </summary>
        ShiJiaDeal1 = 1,

        /// <summary>
        ///      即价成交
        /// </summary>
        ShiJiaDeal2 = 2,
        /// <summary>
        /// 即价成交
        /// </summary>
        ShiJiaDeal3 = 3,
        /// <summary>
        /// 系统平仓
        /// </summary>
        SystemClose = 4,
        /// <summary>
        /// 人手平仓
        /// </summary>
        ManualClose = 5,
        /// <summary>
        /// 指价成交（报价）
        /// </summary>
        ZhiJiaDeal6 = 6,
        /// <summary>
        /// 指价成交（被报）
        /// </summary>
        ZhiJiaDeal7 = 7
    } 

} 
