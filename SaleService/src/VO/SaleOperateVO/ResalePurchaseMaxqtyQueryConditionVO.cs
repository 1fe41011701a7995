/*
 * Carries the sale plan ID whose revocable quantity is queried, as a string that starts empty and
 * is stored unchanged.
 */
namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员获取当前挂牌方案的可撤销定配数量请求参数
    /// </summary>
    public class ResalePurchaseMaxqtyQueryConditionVO
    {
        private string IPI = string.Empty;

        #region  TrustPlanID
        /// <summary>
        /// 挂牌方案ID
        /// </summary>
        public string SalePlanID
        {
            get { return IPI; }
            set { IPI = value; }
        }
        #endregion
    }
}
