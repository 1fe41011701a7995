/*
 * Carries an assignment ID and an assignment quantity, both strings that start empty and pass
 * through unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块客户定配挂牌的参数
    /// </summary>
    public class SaleRatioassignSureConditionVO
    {
        private string AI = string.Empty;
        /// <summary>
        /// The quantity is text, so this class accepts any value, numeric or not.
        /// </summary>
        private string AQ = string.Empty;

        #region  AssignID
        /// <summary>
        /// 客户ID
        /// </summary>
        public string AssignID
        {
            get { return AI; }
            set { AI = value; }
        }
        #endregion

        #region  AssignQty
        /// <summary>
        /// 配对数量
        /// </summary>
        public string AssignQty
        {
            get { return AQ; }
            set { AQ = value; }
        }
        #endregion
    }
}
