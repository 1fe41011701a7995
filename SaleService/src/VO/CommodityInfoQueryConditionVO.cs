/*
 * Carries a single commodity ID for a commodity information query, starting as an empty string
 * rather than null.
 */
namespace SaleService.VO
{
    public class CommodityInfoQueryConditionVO
    {
        private string commodityID = string.Empty;
        public CommodityInfoQueryConditionVO()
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
