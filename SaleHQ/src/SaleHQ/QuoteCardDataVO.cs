/*
 * Plain data holder for one commodity's quote card, with prices kept as strings and counts and
 * minimum quantity as long; it has no logic of its own.
 */
namespace SaleHQ
{
    class QuoteCardDataVO
    {
        internal string CommodityID;
        internal string CommodityName;
        internal string SellLowPrice;
        internal string BuyLowPrice;
        internal string SellHighPrice;
        internal string BuyHighPrice;
        internal long SellCount;
        internal long BuyCount;
        internal long BuyHighPriceCount;
        internal long SellLowPriceCount;
        internal long MinQty;
    }
}
