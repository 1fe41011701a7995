/*
 * Carries the two inputs for the label sell-quantity query, the commodity ID and the label ID,
 * which are copied unchanged into the outgoing request and are not validated here.
 */
namespace SaleService.VO.SaleTradeVO
{
    public class LableSellNumQueryConditionVO
    {
        public LableSellNumQueryConditionVO() 
        { 
        }

        //商品代码
        private string commodityID;
        public string CommodityID
        {
            get
            {
                return commodityID;
            }
            set
            {
                commodityID = value;
            }
        }

        //标签代码
        private string labelID;
        public string LabelID
        {
            get
            {
                return labelID;
            }
            set
            {
                labelID = value;
            }
        }
    }
}
