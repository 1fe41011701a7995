/*
 * Carries a commodity, start time, direction and record count for a commodity price history query,
 * all as strings that start empty.
 */
namespace SaleService.VO.SaleOperateVO
{
    public class SaleCommodityHispriceQueryConditionVO
    {
        private string COI = string.Empty;
        /// <summary>
        /// StartTime is text with no parsing, so its format is whatever the caller supplies.
        /// </summary>
        private string SD = string.Empty;
        private string BF = string.Empty;
        /// <summary>
        /// RecordCount and Direction are also plain strings, with no numeric or allowed-value check
        /// here.
        /// </summary>
        private string CNT = string.Empty;

        #region  Commodity
        /// <summary>
        /// 商品代码
        /// </summary>
        public string Commodity
        {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        #region  StartTime
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime
        {
            get { return SD; }
            set { SD = value; }
        }
        #endregion

        #region  Direction
        /// <summary>
        /// 方向
        /// </summary>
        public string Direction
        {
            get { return BF; }
            set { BF = value; }
        }
        #endregion

        #region  RecordCount
        /// <summary>
        /// 数量
        /// </summary>
        public string RecordCount
        {
            get { return CNT; }
            set { CNT = value; }
        }
        #endregion
    }
}
