/*
 * Carries one purchase ID as a string that starts empty and is returned exactly as it was set,
 * with no checks.
 */
namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员驳回商户保证金入金请求参数
    /// </summary>
    public class ResaleDeletepurchaseConditionVO
    {
        private string PI = string.Empty;

        #region  PurchaseID
        /// <summary>
        /// 挂牌方案ID
        /// </summary>
        public string PurchaseID
        {
            get { return PI; }
            set { PI = value; }
        }
        #endregion
    }
}
