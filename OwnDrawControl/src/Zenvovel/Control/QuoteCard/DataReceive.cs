/*
 * Holds one received quote record for a commodity: identifier, name, lowest and highest price, and
 * delivery quantity. Each property only reads or writes its backing field without validation, so
 * unset values stay null or zero.
 */
namespace OwnDrawControl.Zenvovel.Control.QuoteCard
{
   public class DataReceive
    {
        string commodityID; //商品编号
        string commodityName; //商品名称
        /// <summary>
        /// Low and high prices are stored independently, and nothing here keeps LowPrice at or
        /// below HighPrice.
        /// </summary>
        float lowPrice; //最低价
        float highPrice; //最高价
        /// <summary>
        /// Stored as long, so quantities beyond the int range still fit.
        /// </summary>
        long count; //交收数量

        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID
        {
            get { return commodityID; }
            set { commodityID = value; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get { return commodityName; }
            set { commodityName = value; }
        }
        /// <summary>
        /// 最低价
        /// </summary>
        public float LowPrice
        {
            get { return lowPrice; }
            set { lowPrice = value; }
        }
        /// <summary>
        /// 最高价
        /// </summary>
        public float HighPrice
        {
            get { return highPrice; }
            set { highPrice = value; }
        }
        /// <summary>
        /// 交收数量
        /// </summary>
        public long Count
        {
            get { return count; }
            set { count = value; }
        }
    }
}
