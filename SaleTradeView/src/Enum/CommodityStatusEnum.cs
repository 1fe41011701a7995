namespace SaleTradeView
{
    /// <summary>
    /// 商品状态（CommodityResultCollectionVO.CommodityStatus）
    /// </summary>
    public static class CommodityStatusEnum
    {
        /// <summary>
        /// 正常交易
        /// </summary>
        public const short 正常 = 0;
    }
}
