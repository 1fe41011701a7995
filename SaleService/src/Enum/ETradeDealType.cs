namespace SaleService.Enum
{
    /// <summary>
    /// 成交类型
    /// </summary>
    public enum ETradeDealType
    {
        /// <summary>
        /// 市价立即成交
        /// </summary>
        ShiJiaDeal1 = 1,

        /// <summary>
        /// 市价失败删除
        /// </summary>
        ShiJiaDeal2 = 2,

        /// <summary>
        /// 市价当节有效
        /// </summary>
        ShiJiaDeal3 = 3,

        /// <summary>
        /// 强行平仓
        /// </summary>
        SystemClose = 4,

        /// <summary>
        /// 手工平仓
        /// </summary>
        ManualClose = 5,

        /// <summary>
        /// 直接吃单
        /// </summary>
        ZhiJiaDeal6 = 6,

        /// <summary>
        /// 直接挂单
        /// </summary>
        ZhiJiaDeal7 = 7
    }
}
