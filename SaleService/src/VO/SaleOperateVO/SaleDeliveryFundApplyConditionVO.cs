/*
 * Carries a cash-out application with commodity, ownership ID, quantity and date. All are strings
 * that start empty and pass through unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块管理员申请折现请求参数
    /// </summary>
    public class SaleDeliveryFundApplyConditionVO
    {
        /// <summary>
        /// Has the same fields as the delivery application except the verification code.
        /// </summary>
        private string COI = string.Empty;
        private string WI = string.Empty;
        /// <summary>
        /// DeliveryQty and DeliveryDate are text, and this class does no parsing or range checking.
        /// </summary>
        private string DQ = string.Empty;
        /// <summary>
        /// DD defaults to empty, so an unset date is empty rather than null.
        /// </summary>
        private string DD = string.Empty;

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

        #region  DeliveryQty
        /// <summary>
        /// 交割商品数量
        /// </summary>
        public string DeliveryQty
        {
            get { return DQ; }
            set { DQ = value; }
        }
        #endregion

        #region  DeliveryDate
        /// <summary>
        /// 交割日期
        /// </summary>
        public string DeliveryDate
        {
            get { return DD; }
            set { DD = value; }
        }
        #endregion

    }
}
