namespace SaleService.Enum
{
    /// <summary>
    /// 买卖
    /// </summary>
    public enum EBuySell
    {
        /// <summary>
        /// The explicit values start at 1, so a default of 0 is not a valid side.
        /// </summary>
        Buy = 1,
        Sell = 2
    }
}
