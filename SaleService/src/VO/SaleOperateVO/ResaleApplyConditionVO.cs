/*
 * Carries a sale plan ID and a quantity to revoke, both as strings that default to empty.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块管理员撤销目前销售商的定配挂牌申请参数
    /// </summary>
    public class ResaleApplyConditionVO
    {
        private string IPI = string.Empty;
        /// <summary>
        /// The quantity stays text; nothing here checks that it is numeric or positive.
        /// </summary>
        private string AQ = string.Empty;

        #region  SalePlanID
        /// <summary>
        /// 挂牌方案ID
        /// </summary>
        public string SalePlanID
        {
            get { return IPI; }
            set { IPI = value; }
        }
        #endregion

        #region  ApplyQty
        /// <summary>
        /// 撤销定配挂牌数量
        /// </summary>
        public string ApplyQty
        {
            get { return AQ; }
            set { AQ = value; }
        }
        #endregion
    }
}
