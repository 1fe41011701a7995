namespace UtilCommon
{
    /// <summary>
    /// 买卖标志
    /// </summary>
    public enum EBuySellFlag
    {
        Buy = 1,
        Sell = 2
    }
}
