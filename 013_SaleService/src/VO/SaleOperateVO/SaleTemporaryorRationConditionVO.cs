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

        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodiytID
        {
            get { return COI; }
            set { COI = value; }
        }
    }
}
