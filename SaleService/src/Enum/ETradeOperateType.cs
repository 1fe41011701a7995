namespace SaleService.Enum
{
    /// <summary>
    /// 委托类型
    /// </summary>
    public enum ETradeOperateType
    {
        /// <summary>
        /// 客户默认（来自关心或持仓界面）
        /// </summary>
        UserOrder = 1,

        /// <summary>
        /// 电话委托
        /// </summary>
        TelOrder = 2,

        /// <summary>
        /// 系统委托，浮动亏损达到（正整数）%强平
        /// </summary>
        SystemOrder3 = 3,

        /// <summary>
        /// 系统委托，浮动盈利达到（正整数）%强平
        /// </summary>
        SystemOrder4 = 4,

        /// <summary>
        /// 系统委托，持仓时间达到（正整数）分钟强平
        /// </summary>
        SystemOrder5 = 5,

        /// <summary>
        /// 系统委托，风险率小于等于（正整数）%强平
        /// </summary>
        SystemOrder6 = 6,

        /// <summary>
        /// 电话委托挂单
        /// </summary>
        TelOrder7 = 7
    }
}
