/*
 * Carries the application ID to revoke, as a string that starts empty and is stored unchanged.
 */
namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块撤销认购申请请求参数
    /// </summary>
    public class SaleTrustapplyRevokeConditionVO
    {
        private string AI = string.Empty;

        #region  ApplyID
        /// <summary>
        /// 交割商品归属权ID
        /// </summary>
        public string ApplyID
        {
            get { return AI; }
            set { AI = value; }
        }
        #endregion
    }
}
