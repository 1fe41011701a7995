/*
 * Carries one commodity ID as a query condition; it starts as an empty string rather than null.
 */
namespace SaleService.VO
{
    public class CommDataQueryConditionVO
    {
        private string commodityID = string.Empty;
        public CommDataQueryConditionVO()
        {
        }

        #region  CommodityID

        public string CommodityID
        {
            get { return commodityID; }
            set { commodityID = value; }
        }

        #endregion
    }
}
