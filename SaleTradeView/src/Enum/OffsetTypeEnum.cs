namespace SaleTradeView
{
    /// <summary>
    /// 平仓方式（OrderConditionVO.CloseMode），同 SaleService.Enum.ECloseMode：指定持仓明细为 2
    /// </summary>
    public enum OffsetTypeEnum
    {
        持仓明细卖出 = 2
    }
}
