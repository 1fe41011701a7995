/*
 * Carries an ownership ID, a start and end bill number, and a delivery application ID. All are
 * strings that start empty and pass through unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块获取n仓库当前在挂牌编号范围并从高到低排序
    /// </summary>
    public class SalegetLabelledConditionVO
    {
        private string WI = string.Empty;
        /// <summary>
        /// StartNO and EndNO are text. This class does not check that they are numeric or that the
        /// start is not above the end.
        /// </summary>
        private string SN = string.Empty;
        private string EN = string.Empty;
        /// <summary>
        /// DAI is exposed as DeliveryApplyID, like the same field in the other delivery condition
        /// classes.
        /// </summary>
        private string DAI = string.Empty;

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

        #region  StartNO
        /// <summary>
        /// 开始提单号
        /// </summary>
        public string StartNO
        {
            get { return SN; }
            set { SN = value; }
        }
        #endregion

        #region  EndNO
        /// <summary>
        /// 结束提单号
        /// </summary>
        public string EndNO
        {
            get { return EN; }
            set { EN = value; }
        }
        #endregion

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
