/*
 * Carries one purchase ID for rejecting a purchase application, as a string that starts empty and
 * is stored unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块管理员驳回销售商的认购申请请求参数
    /// </summary>
    public class SaleDeletepurchaseConditionVO
    {
        private string PI = string.Empty;

        #region  PurchaseID
        /// <summary>
        /// 认购商品ID
        /// </summary>
        public string PurchaseID
        {
            get { return PI; }
            set { PI = value; }
        }
        #endregion
    }
}
