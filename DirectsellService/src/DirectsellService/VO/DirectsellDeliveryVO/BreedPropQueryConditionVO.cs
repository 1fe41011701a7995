/*
 * Carries a single breed identifier as the condition for a commodity property query. The
 * identifier starts as an empty string, so an unset condition reads "" rather than null.
 */
using UtilCommon;

namespace DirectsellService.VO.DirectsellDeliveryVO
{
    /// <summary>
    /// 商品属性查询条件
    /// </summary>
    public class BreedPropQueryConditionVO
    {
        private string breedID = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BreedPropQueryConditionVO() { }

        /// <summary>
        /// 商品属性标识段
        /// </summary>
        public string BreedID
        {
            set
            {
                this.breedID = value;
            }
            get
            {
                return this.breedID;
            }
        }
    }
}
