/*
 * Carries the ID of the transfer application whose review is confirmed, as a string that starts
 * empty and is stored unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块申请转让审核确认参数
    /// </summary>
    public class SaleTransferSureConditionVO
    {
        private string TAI = string.Empty;

        #region  TransferApplyID
        /// <summary>
        /// 转让申请ID
        /// </summary>
        public string TransferApplyID
        {
            get { return TAI; }
            set { TAI = value; }
        }
        #endregion
    }
}
