namespace UtilCommon
{
    /// <summary>
    /// 委托交易类型：现货 1，仓单 2
    /// </summary>
    public enum EOrderTransactionType
    {
        CommodityTransaction = 1,
        StockTransaction = 2
    }
}
