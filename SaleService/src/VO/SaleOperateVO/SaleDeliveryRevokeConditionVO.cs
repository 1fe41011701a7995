/*
 * Carries the ID of the delivery application whose review is revoked, as a string that starts
 * empty and is stored unchanged.
 */
using UtilCommon;


namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块交割审核撤单修改
    /// </summary>
    public class SaleDeliveryRevokeConditionVO
    {
        private string DAI = string.Empty;

        #region  DeliveryApplyID
        /// <summary>
        /// 交割申请ID
        /// </summary>
        public string DeliveryApplyID
        {
            get { return DAI; }
            set { DAI = value; }
        }
        #endregion
    }
}
