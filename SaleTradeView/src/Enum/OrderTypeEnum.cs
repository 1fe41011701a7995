namespace SaleTradeView
{
    /// <summary>
    /// 委托种类（OrderConditionVO.OrderType）
    /// </summary>
    public enum OrderTypeEnum
    {
        限价 = 2
    }
}
