namespace SaleService.Enum
{
    /// <summary>
    /// 建\平仓依据
    /// </summary>
    public enum ESettleBasis
    {
        /// <summary>
        /// Values start at 1, so 0 means neither open nor close.
        /// </summary>
        Open = 1,
        Close = 2
    }
}
