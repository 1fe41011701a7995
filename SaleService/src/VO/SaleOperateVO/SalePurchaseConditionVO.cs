/*
 * Carries a subscription plan ID, commodity code and quantity as strings that start empty and pass
 * through unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{//管理员模块销售商提货申请请求参数
    public class SalePurchaseConditionVO
    {
        private string TPI = string.Empty;
        private string COI = string.Empty;
        /// <summary>
        /// Exposed as SaleQty, although the region around it is labelled AssignType. The quantity
        /// stays text with no numeric check.
        /// </summary>
        private string IQ = string.Empty;

        #region  TrustPlanID
        /// <summary>
        /// 认购方案ID
        /// </summary>
        public string TrustPlanID
        {
            get { return TPI; }
            set { TPI = value; }
        }
        #endregion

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

        #region  AssignType
        /// <summary>
        /// 认购数量
        /// </summary>
        public string SaleQty
        {
            get { return IQ; }
            set { IQ = value; }
        }
        #endregion
    }
}
