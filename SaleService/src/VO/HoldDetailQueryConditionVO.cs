/*
 * Carries a commodity ID and paging values for a hold detail query, each stored exactly as set.
 */
namespace SaleService.VO
{
    /// <summary>
    /// 交易员模块持仓查询请求参数
    /// </summary>
    public class HoldDetailQueryConditionVO
    {
        /// <summary>
        /// Defaults to an empty string, so an unset commodity is not null.
        /// </summary>
        private string commodityID = string.Empty;
        /// <summary>
        /// startNum and recordCount default to 0. Nothing here checks that they are non-negative or
        /// consistent with each other.
        /// </summary>
        private int startNum;
        private int recordCount;
        public HoldDetailQueryConditionVO()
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

        #region  StartNum

        public int StartNum
        {
            get { return startNum; }
            set { startNum = value; }
        }

        #endregion

        #region  RecordCount

        public int RecordCount
        {
            get { return recordCount; }
            set { recordCount = value; }
        }

        #endregion

    }
}
