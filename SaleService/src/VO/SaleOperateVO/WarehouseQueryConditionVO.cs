/*
 * Carries one commodity code as a string that starts empty and is stored unchanged.
 */
namespace SaleService.VO.SaleOperateVO
{
    public class WarehouseQueryConditionVO
    {
        private string COI = string.Empty;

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
    }
}
