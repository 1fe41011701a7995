/*
 * Condition for a commodity base-information query with a single commodity code. The field starts
 * as an empty string, so reading it before assignment gives "" rather than null.
 */
namespace DirectsellService.VO.DirectsellTradeVO
{
    /// <summary>
    /// 商品基础信息查询条件对象(0100 10)
    /// </summary>
    public class CommodityInfoQueryConditionVO
    {
        private string commodityID = string.Empty;

        public CommodityInfoQueryConditionVO() { }

        /// <summary>
        /// 商品代码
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
