/*
 * Carries a delivery application: commodity, ownership ID, quantity, date and verification code.
 * Each is a string that starts empty and is passed through unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块交割申请请求参数
    /// </summary>
    public class SaleDeliveryApplyConditionVO
    {
        private string COI = string.Empty;
        /// <summary>
        /// Exposed as WarehouseID, the same property name used in the other delivery and
        /// subscription condition classes.
        /// </summary>
        private string WI = string.Empty;
        /// <summary>
        /// Quantity and date stay text, so nothing here rejects a non-numeric quantity or a
        /// malformed date.
        /// </summary>
        private string DQ = string.Empty;
        private string DD = string.Empty;
        /// <summary>
        /// The verification code is kept as given; this class does not compare or validate it.
        /// </summary>
        private string V = string.Empty;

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

        #region  VerifyCode
        /// <summary>
        /// 校验码
        /// </summary>
        public string VerifyCode
        {
            get { return V; }
            set { V = value; }
        }
        #endregion
    }
}
