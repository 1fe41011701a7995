namespace SaleTradeView
{
    /// <summary>
    /// 委托类型，也是 ResourceFields.OrderStateType 的下标
    /// </summary>
    public enum EOrderType
    {
        买取 = 1,
        卖出 = 2
    }
}
