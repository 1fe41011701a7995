namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 临时定向配售条件信息
    /// </summary>
    public class SaleTemporaryorRationConditionVO
    {
        /// <summary>
        /// Starts as an empty string, so an unset commodity ID goes out as "" rather than null.
        /// </summary>
        private string COI = string.Empty;//<!--商品ID-->
        private string TD = string.Empty;//<!--配售日期-->
        private string RT = string.Empty;//<!--配售类型-->

        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodiytID
        {
            get { return COI; }
            set { COI = value; }
        }

        /// <summary>
        /// 配售日期
        /// </summary>
        public string TradeDate
        {
            get { return TD; }
            set { TD = value; }
        }

        /// <summary>
        /// 配售类型（3 静态，其他 动态）
        /// </summary>
        public string RationType
        {
            get { return RT; }
            set { RT = value; }
        }
    }
}
