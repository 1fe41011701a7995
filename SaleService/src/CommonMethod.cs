/*
 * Puts the market ID from CommonMemoryData in front of an ID, or 99 when that market ID is null or
 * empty, and removes a leading 99 again. Null or empty IDs come back unchanged.
 */
using SYSCommon;

namespace SaleService
{
    public class CommonMethod
    {
        public static string AddMarketID(string id)
        {   
            if (string.IsNullOrEmpty(id))
            {
                return id;
            }
            string tempId = string.Empty;
            if (string.IsNullOrEmpty(CommonMemoryData.GetInstance().MarketID))
            {
                tempId = string.Format("{0}{1}", 99, id);
            }
            else
            {
                tempId = string.Format("{0}{1}", CommonMemoryData.GetInstance().MarketID, id);  //会员代码
            }

            return tempId;
        }

        public static string RemoveMarketID(string id)
        {
            // Only a leading "99" is stripped. For example, "99123" becomes "123", while null,
            // one-character or otherwise prefixed IDs are returned unchanged.
            if (id != null && id.Length >= 2 && id.Substring(0, 2) == "99")
            {
                return id.Substring(2);
            }
            return id;
        }
    }
}
