/*
 * Carries the ID of the subscription plan whose applicable quantity is queried, as a string that
 * starts empty and is stored unchanged.
 */
namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块获取当前认购方案的可申请数量请求参数
    /// </summary>
    public class SalePurchaseMaxqtyQueryConditionVO
    {
        private string TPI = string.Empty;

        #region  TrustPlanID
        /// <summary>
        /// 认购方案ID
        /// </summary>
        public string TrustPlanID
        {
            get { return TPI; }
            set { TPI = value; }
        }
        #endregion

    }
}
