/*
 * Holds one commodity's sell and buy price ranges, quantities and counts as text, and every
 * property can be both read and written. Getters parse the text to long or double on each read.
 * Setters store the value's ToString text, so the object keeps a single textual form. ToString
 * writes that form back as tagged text in declaration order.
 */
using UtilCommon;
using System.Text;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    [Serializable]
    public class SellCommodityResultCollectionVO
    {
        /// <summary>
        /// Fields start empty, so CommodityID and CommodityName return "" until set.
        /// </summary>
        private string COI = string.Empty;
        private string CON = string.Empty;
        /// <summary>
        /// SLP and SHP back the sell low and high prices, and BLP and BHP the buy ones. Nothing
        /// here keeps low at or below high.
        /// </summary>
        private string SLP = string.Empty;
        private string SHP = string.Empty;
        private string SQ = string.Empty;
        private string BLP = string.Empty;
        private string BHP = string.Empty;
        private string BQ = string.Empty;
        private string MQ = string.Empty;
        /// <summary>
        /// BHPC and SLPC back BuyHighPriceCount and SellLowPriceCount, read as long.
        /// </summary>
        private string BHPC = string.Empty;
        private string SLPC = string.Empty;

        /// <summary>
        /// Setting MinQty to 100 stores "100" in MQ, and ToString then writes 100 inside the MQ
        /// tag.
        /// </summary>
        public long MinQty { get { return ConvertType.StrToLong(this.MQ); } set { this.MQ = value.ToString(); } }

        public string CommodityID { get { return this.COI; } set { this.COI = value; } }

        public string CommodityName { get { return this.CON; } set { this.CON = value; } }

        public double LowPrice { get { return ConvertType.StrToDouble(this.SLP); } set { this.SLP = value.ToString(); } }

        public double HighPrice { get { return ConvertType.StrToDouble(this.SHP); } set { this.SHP = value.ToString(); } }

        public long Qty { get { return ConvertType.StrToLong(this.SQ); } set { this.SQ = value.ToString(); } }

        public double BuyLowPrice { get { return ConvertType.StrToDouble(this.BLP); } set { this.BLP = value.ToString(); } }

        public double BuyHighPrice { get { return ConvertType.StrToDouble(this.BHP); } set { this.BHP = value.ToString(); } }

        public long BuyQty { get { return ConvertType.StrToLong(this.BQ); } set { this.BQ = value.ToString(); } }

        public long BuyHighPriceCount { get { return ConvertType.StrToLong(this.BHPC); } set { this.BHPC = value.ToString(); } }

        public long SellLowPriceCount { get { return ConvertType.StrToLong(this.SLPC); } set { this.SLPC = value.ToString(); } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<I>" + COI + "</I>");
            sb.Append("<SYI>" + CON + "</SYI>");
            sb.Append("<SLP>" + SLP + "</SLP>");
            sb.Append("<SHP>" + SHP + "</SHP>");
            sb.Append("<SQ>" + SQ + "</SQ>");
            sb.Append("<BLP>" + BLP + "</BLP>");
            sb.Append("<BHP>" + BHP + "</BHP>");
            sb.Append("<BQ>" + BQ + "</BQ>");
            sb.Append("<MQ>" + MQ + "</MQ>");
            sb.Append("<BHPC>" + BHPC + "</BHPC>");
            sb.Append("<SLPC>" + SLPC + "</SLPC>");

            return sb.ToString();
        }
    }
}
