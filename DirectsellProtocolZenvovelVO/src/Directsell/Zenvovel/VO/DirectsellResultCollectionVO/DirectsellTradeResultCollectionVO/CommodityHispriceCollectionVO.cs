/*
 * One day's record in a historical closing price answer: the date, the closing price and the
 * volume. Each is kept as the text of its tag and exposed read-only.
 */
using System.Text;
using UtilCommon;

namespace Directsell.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    public class CommodityHispriceCollectionVO
    {
        /// <summary>
        /// Fields start as empty strings rather than null, so a value never set still prints as an
        /// empty tag pair.
        /// </summary>
        private string D = string.Empty;               //日期[YYYYMMDD] 
        private string P = string.Empty;               //历史收盘价 
        private string Q = string.Empty;               //成交量   

        #region 返回变量--日期
        public string Date
        {
            get { return D; }
        }
        #endregion

        #region 返回变量--历史收盘价
        /// <summary>
        /// 返回变量--历史收盘价
        /// </summary>
        public double Price
        {
            // Price and Qty parse the stored text through ConvertType on every read; nothing is
            // cached.
            get { return ConvertType.StrToDouble(P); }
        }
        #endregion

        #region 返回变量--成交量
        /// <summary>
        /// 返回变量--成交量
        /// </summary>
        public long Qty
        {
            get { return ConvertType.StrToLong(Q); }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Writes P before D, which is not the order the fields are declared in.
            sb.Append("<P>" + P + "</P>");
            sb.Append("<D>" + D + "</D>");
            sb.Append("<Q>" + Q + "</Q>");
            return sb.ToString();
        }
        #endregion

    }
}
