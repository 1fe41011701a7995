/*
 * Carries a commodity code and ownership ID for requesting a delivery verification code. Both are
 * strings that start empty and are stored unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块获取管理员专有交割校验码请求参数
    /// </summary>
    public class SaleVerifycodeApplyConditionVO
    {
        private string COI = string.Empty;
        /// <summary>
        /// No check here ties WarehouseID to CommodityID.
        /// </summary>
        private string WI = string.Empty;

        #region  CommodityID
        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        #region  WarehouseID
        /// <summary>
        /// 交割商品归属权ID
        /// </summary>
        public string WarehouseID
        {
            get { return WI; }
            set { WI = value; }
        }
        #endregion
    }
}
