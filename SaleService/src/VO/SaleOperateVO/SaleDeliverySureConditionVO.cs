/*
 * Carries the ID of the delivery application whose review is confirmed, as a string that starts
 * empty and is stored unchanged.
 */
using UtilCommon;


namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块交割审核确认
    /// </summary>
    public class SaleDeliverySureConditionVO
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
