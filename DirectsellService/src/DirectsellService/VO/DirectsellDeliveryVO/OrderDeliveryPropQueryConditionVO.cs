/*
 * Condition for querying the properties of a listing contract. It carries only the contract
 * number, which starts as an empty string, so an unset condition reads "" rather than null.
 */
using UtilCommon;

namespace DirectsellService.VO.DirectsellDeliveryVO
{
    /// <summary>
    /// 合同属性查询条件
    /// (2200 9)
    /// </summary>
    public class OrderDeliveryPropQueryConditionVO
    {
        private string orderNO = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public OrderDeliveryPropQueryConditionVO() { }

        /// <summary>
        /// 挂牌合同编号
        /// </summary>
        public string OrderNO
        {
            set
            {
                this.orderNO = value;
            }
            get
            {
                return this.orderNO;
            }
        }
    }
}
