/*
 * Pairs a commodity's buy and sell snapshot times as strings, set by the constructor and
 * replaceable later through the setters.
 */
namespace SaleHQ.DataVO
{
    /// <summary>
    /// 一个商品买、卖两边挂单的快照时间；查询时回传，"0" 表示重新取整页
    /// </summary>
    public class CommoditySnapshots
    {
        /// <summary>
        /// Values are stored as given, with no null or format check.
        /// </summary>
        public CommoditySnapshots(string buySnapshots, string sellSnapshots)
        {
            this.BuySnapshots = buySnapshots;
            this.SellSnapshots = sellSnapshots;
        }

        /// <summary>
        /// 买挂单快照时间
        /// </summary>
        public string BuySnapshots { get; set; }

        /// <summary>
        /// 卖挂单快照时间
        /// </summary>
        public string SellSnapshots { get; set; }
    }
}
