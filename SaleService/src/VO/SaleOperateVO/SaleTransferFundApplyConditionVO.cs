/*
 * Carries a commodity code and transfer quantity for a cash-out request, both strings that start
 * empty and pass through unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 交易员模块 折现申请请求参数
    /// </summary>
    public class SaleTransferFundApplyConditionVO
    {
        private string COI = string.Empty;
        /// <summary>
        /// The quantity stays text; nothing here checks that it is numeric.
        /// </summary>
        private string TQ = string.Empty;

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

        #region  TransferQty
        /// <summary>
        /// 转让数量
        /// </summary>
        public string TransferQty
        {
            get { return TQ; }
            set { TQ = value; }
        }
        #endregion
    }
}
