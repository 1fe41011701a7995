/*
 * Carries one assignment ID for querying the assignable quantity, as a string that starts empty
 * and is stored unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块客户定配挂牌获取可定配的商品数量请求参数
    /// </summary>
    public class SaleRatioAssignMaxQtyQueryConditionVO
    {
        private string AI = string.Empty;

        #region  AssignID
        /// <summary>
        /// 客户分配配对表ID
        /// </summary>
        public string AssignID
        {
            get { return AI; }
            set { AI = value; }
        }
        #endregion
    }
}
