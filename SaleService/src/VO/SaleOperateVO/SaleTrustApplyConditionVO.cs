/*
 * Carries a subscription application: plan ID, ownership ID, quantity and bill ID. All are strings
 * that start empty and pass through unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块管理员申请认购请求参数
    /// </summary>
    public class SaleTrustApplyConditionVO
    {
        private string TPI = string.Empty;
        /// <summary>
        /// WI is exposed as WarehouseID, the same name used by the delivery and cash-out condition
        /// classes.
        /// </summary>
        private string WI = string.Empty;
        private string AQ = string.Empty;
        /// <summary>
        /// ApplyQty and BillID are plain text, and this class checks neither.
        /// </summary>
        private string BI = string.Empty;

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

        #region  ApplyQty
        /// <summary>
        /// 认购数量
        /// </summary>
        public string ApplyQty
        {
            get { return AQ; }
            set { AQ = value; }
        }
        #endregion

        #region  BillID
        /// <summary>
        /// 交易单号,留空则创建提单
        /// </summary>
        public string BillID
        {
            get { return BI; }
            set { BI = value; }
        }
        #endregion

    }
}
