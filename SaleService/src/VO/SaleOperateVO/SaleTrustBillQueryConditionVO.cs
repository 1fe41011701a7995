/*
 * Carries a commodity code and ownership ID for a query of pending delivery details. Both are
 * strings that start empty and are stored unchanged.
 */
namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 管理员模块管理查询商品待交割明细请求参数
    /// </summary>
    public class SaleTrustBillQueryConditionVO
    {
        private string COI = string.Empty;
        /// <summary>
        /// An unset WarehouseID stays an empty string rather than null.
        /// </summary>
        private string WI = string.Empty;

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
    }
}
