/*
 * Carries a single count as a string that starts empty and is stored unchanged.
 */
using UtilCommon;

namespace SaleService.VO.SaleTradeVO
{
    public class SellCommodityQueryCodition
    {
       private string count=string.Empty;

        public SellCommodityQueryCodition()
        {
        } 
 
        public string Count
        {
            get { return count; }
            set { count = value; }
        }
    }
}
