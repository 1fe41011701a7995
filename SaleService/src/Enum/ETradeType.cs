namespace SaleService.Enum
{
    /// <summary>
    /// 建仓类型
    /// </summary>
    public enum ETradeType
    {
        /// <summary>
        /// Values start at 1, so 0 is not a valid type.
        /// </summary>
        ShiJiaDan = 1,
        XianJiaDan = 2
    }
}
