namespace SaleTradeView
{
    /// <summary>
    /// 买卖方向（OrderConditionVO.BuySell）
    /// </summary>
    public enum OperationTypeEnum
    {
        卖出 = 2
    }
}
