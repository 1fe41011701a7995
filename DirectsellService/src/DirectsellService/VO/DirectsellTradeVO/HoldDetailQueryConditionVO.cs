/*
 * Condition for a holding-detail query with a single commodity code. The code starts empty, and
 * its note says an empty code asks for all commodities, so a new object queries everything.
 */
namespace DirectsellService.VO.DirectsellTradeVO
{
    /// <summary>
    /// 持仓明细查询条件对象
    /// </summary>
    public class HoldDetailQueryConditionVO
    {
        private string commodityID = string.Empty;//查询商品代码，为空则所有

        /// <summary>
        /// 构造函数
        /// </summary>
        public HoldDetailQueryConditionVO() { }

        /// <summary>
        /// 查询商品代码，为空则所有
        /// </summary>
        public string CommodityID
        {
            set
            {
                this.commodityID = value;
            }
            get
            {
                return this.commodityID;
            }
        }
    }
}
