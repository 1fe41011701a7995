/*
 * Carries one commodity ID for a hold summary query; it defaults to an empty string and is stored
 * as set.
 */
namespace SaleService.VO
{
    /// <summary>
    /// 交易员模块持仓统计查询请求参数
    /// </summary>
    public class HoldSumQueryConditionVO
    {
        private string commodityID = string.Empty;
        public HoldSumQueryConditionVO()
        {
        }

        #region  CommodityID
        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID
        {
            get { return commodityID; }
            set { commodityID = value; }
        }
        #endregion
    }
}
