/*
 * Carries one commodity code for a pending delivery detail query, as a string that starts empty
 * and is stored unchanged.
 */
namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块管理查询商品待交割明细请求参数
    /// </summary>
    public class SaleWarehouseQueryConditionVO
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
