/*
 * Condition for a delivery market-data query that carries only a commodity code. The code defaults
 * to an empty string, so reads give "" until another value is assigned.
 */
namespace DirectsellService.VO.DirectsellDeliveryVO
{
    /// <summary>
    /// 行情查询请求条件
    /// (2200 5)
    /// </summary>
    public class DeliveryCommDataQueryConditionVO
    {
        private string commodityID = string.Empty;

        public DeliveryCommDataQueryConditionVO()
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
