/*
 * Holds one commodity's trade summary as ten raw strings. Buy and sell quantities are converted to
 * long, and the buy and sell fees and average prices to double, by UtilCommon's ConvertType on
 * each read. The three extra fee values are returned as plain text with no conversion. ToString
 * writes all ten fields as sibling elements named after their fields.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO
{
    /// <summary>
    /// 交易统计
    /// </summary>
	public class TradeSumResultCollectionVO
	{
        #region 私有变量
        /// <summary>
        /// Fields start empty and only getters exist, so this class never changes them.
        /// </summary>
        private string COI = string.Empty;
        private string BQ = string.Empty;
        private string BF = string.Empty;
        private string BUA = string.Empty;
        private string SQ = string.Empty;
        private string SF = string.Empty;
        private string SEA = string.Empty;
        private string WF = string.Empty;
        private string IF = string.Empty;
        private string TF = string.Empty;
        #endregion

        #region 公共属性
        /// <summary>
        /// 手续费——保费
        /// </summary>
        public string InsuranceFee
        {
            // InsuranceFee, StorageFee and TrusteeFee return strings rather than doubles, so
            // callers receive the stored text and must convert it themselves.
            get { return this.IF; }
        }

        /// <summary>
        /// 手续费——仓储费
        /// </summary>
        public string StorageFee
        {
            // StorageFee is backed by WF, not by a field with "S" in its name; SF holds the sell
            // fee.
            get { return this.WF; }
        }

        /// <summary>
        /// 手续费——托管费
        /// </summary>
        public string TrusteeFee
        {
            get { return this.TF; }
        }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID
        {
            get { return this.COI; }
        }

        /// <summary>
        /// 买成交数量
        /// </summary>
        public long BuyQty
        {
            get { return ConvertType.StrToLong(this.BQ); }
        }

        /// <summary>
        /// 买手续费
        /// </summary>
        public double BuyFee
        {
            get { return ConvertType.StrToDouble(this.BF); }
        }

        /// <summary>
        /// 买平均成交价
        /// </summary>
        public double BuyAverage
        {
            // BuyAverage and SellAverage are read from BUA and SEA as stored values. This class
            // does not compute them from quantities or amounts.
            get { return ConvertType.StrToDouble(this.BUA); }
        }

        /// <summary>
        /// 卖成交数量
        /// </summary>
        public long SellQty
        {
            get { return ConvertType.StrToLong(this.SQ); }
        }

        /// <summary>
        /// 卖手续费
        /// </summary>
        public double SellFee
        {
            get { return ConvertType.StrToDouble(this.SF); }
        }

        /// <summary>
        /// 卖平均成交价
        /// </summary>
        public double SellAverage
        {
            get { return ConvertType.StrToDouble(this.SEA); }
        }
        #endregion

        #region 构造函数
        public TradeSumResultCollectionVO()
        { }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // Output starts with BQ before COI, and the three fee strings come between SF and SEA.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<BQ>" + this.BQ + "</BQ>");
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<BF>" + this.BF + "</BF>");
            XML.Append("<BUA>" + this.BUA + "</BUA>");
            XML.Append("<SQ>" + this.SQ + "</SQ>");
            XML.Append("<SF>" + this.SF + "</SF>");            
            XML.Append("<WF>" + this.WF + "</WF>");
            XML.Append("<IF>" + this.IF + "</IF>");
            XML.Append("<TF>" + this.TF + "</TF>");

            // SEA is written last, after the fee fields, even though it is declared with the sell
            // fields.
            XML.Append("<SEA>" + this.SEA + "</SEA>");
            return XML.ToString();
        }
        #endregion
    }
}
