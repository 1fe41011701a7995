/*
 * Carries one delivery application ID as a string that starts empty and is stored as set.
 */
namespace SaleService.VO.SaleOperateVO
{
    public class SaleGetSelectnumConditionVO
    {
        private string DAI = string.Empty;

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
