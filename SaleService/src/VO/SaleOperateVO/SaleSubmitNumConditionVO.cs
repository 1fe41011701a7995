/*
 * Carries a delivery application ID and the chosen bill number, both strings that start empty and
 * pass through unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块记录挑选的单号
    /// </summary>
    public class SaleSubmitNumConditionVO
    {
        private string DAI = string.Empty;
        /// <summary>
        /// SelectNo holds a single number as text; nothing here splits or validates it.
        /// </summary>
        private string N = string.Empty;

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

        #region  SelectNo
        /// <summary>
        /// 挑选的单号
        /// </summary>
        public string SelectNo
        {
            get { return N; }
            set { N = value; }
        }
        #endregion
    }
}
