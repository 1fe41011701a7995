/*
 * Lists the trade tree's nodes, one member per node.
 */
namespace SaleTradeView.Enum
{
    /// <summary>
    /// 交易树节点名称；ToString() 即节点的 Name、页面字典的键和资源键
    /// </summary>
    public enum ETradeTreeNode
    {
        /// <summary>
        /// Renaming any member changes its ToString text, so the node name, the page key and the
        /// resource key all change together.
        /// </summary>
        BuyCommodity,
        SellCommodity,
        MarketBuy,
        MarketSell,
        PreOrderBuy,
        PreOrderSell,
        ConditionOrderQuery,
        OrderElf,
        Set,
        FirmInfo,
        HoldSum,
        HoldDetail,
        OrderQuery,
        UnTradeOrderQuery,
        PendingQuery,
        Revoked,
        TradeOrderQuery,
        TradeDetailQuery,
        PendingTradeDetailQuery,
        TradeSum
    }
}
