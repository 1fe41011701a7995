/*
 * Condition object carrying one count string, held as text with no conversion and null until
 * assigned.
 */
namespace MebsService.VO.MebsTradeVO
{
    /// <summary>
    /// 获取成交总记录(0400)
    /// </summary>
    public class SellCommodityQueryConditionVO
    {
        private string C;

        /// <summary>
        /// 获取成交总记录 
        /// </summary>
        public string Count
        {
            get { return C; }
            set { C = value; }
        }
    }
}
