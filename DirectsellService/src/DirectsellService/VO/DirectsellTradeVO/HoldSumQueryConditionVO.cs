/*
 * Condition for a holding-summary query. The commodity code defaults to an empty string, which its
 * note says selects every commodity.
 */
namespace DirectsellService.VO.DirectsellTradeVO
{
    /// <summary>
    /// 持仓汇总查询条件
    /// </summary>
    public class HoldSumQueryConditionVO
    {
        private string commodityID = string.Empty;
        public HoldSumQueryConditionVO()
        { }
     
         /// <summary>
        /// 查询商品代码，为空则所有
        /// </summary>
        public string CommodityID
        {
            get
            {
                return commodityID;
            }
            set
            {
                commodityID = value;
            }
        }
    }
}
