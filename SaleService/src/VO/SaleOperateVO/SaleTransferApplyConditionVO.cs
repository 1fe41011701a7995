/*
 * Carries a transfer application: receiver type, receiver ID, commodity and quantity. All are
 * strings that start empty and pass through unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块管理员申请转让请求参数
    /// </summary>
    public class SaleTransferApplyConditionVO
    {
        /// <summary>
        /// Only 2 and 3 are described for the receiver type, but any string is accepted here.
        /// </summary>
        private string ABT = string.Empty;
        /// <summary>
        /// The receiver ID stays empty unless set, and this class does not tie it to the receiver
        /// type.
        /// </summary>
        private string ABI = string.Empty;
        private string COI = string.Empty;
        /// <summary>
        /// TransferQty is text with no numeric or range check.
        /// </summary>
        private string TQ = string.Empty;

        #region  AcceptBelongerType
        /// <summary>
        /// 受让方类型 2代理商3分销商
        /// </summary>
        public string AcceptBelongerType
        {
            get { return ABT; }
            set { ABT = value; }
        }
        #endregion

        #region  AcceptBelongerID
        /// <summary>
        /// 受让方ID，管理员填写
        /// </summary>
        public string AcceptBelongerID
        {
            get { return ABI; }
            set { ABI = value; }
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
