/*
 * Carries the ID of the delivery application whose in-range numbers are requested, as a string
 * that starts empty and is stored unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块获取区间内单号
    /// </summary>
    public class SalegetIntervalNumConditionVO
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
