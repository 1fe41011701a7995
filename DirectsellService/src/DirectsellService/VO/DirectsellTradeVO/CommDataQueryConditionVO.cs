/*
 * Condition for a market-data query that carries only a commodity code. The code defaults to an
 * empty string rather than null.
 */
namespace DirectsellService.VO.DirectsellTradeVO
{
    //行情查询请求条件(0100 15)
    public class CommDataQueryConditionVO
    {
        private string commodityID = string.Empty;

        public CommDataQueryConditionVO()
        { }

        /// <summary>
        /// 商品代码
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
