/*
 * Holds one managed-commodity listing as ten raw strings and exposes them as read-only properties.
 * Price and quantity values are converted through UtilCommon's ConvertType on every read, and
 * identifiers, names and dates are returned as text. ToString writes nine of the ten fields as an
 * XML fragment, and three of those use tag names that differ from their field names. Property
 * names, field names and XML tags therefore do not line up one to one.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 托管商品查询结果Collection
    /// </summary>
    public class SaleCommodityQueryResultCollectionVO
    {
        #region 私有变量
        /// <summary>
        /// TPI is reached only through TrustPlanID and has no element in the ToString output.
        /// </summary>
        private string TPI = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string IP = string.Empty;
        private string IQ = string.Empty;
        private string MAPQ = string.Empty;
        private string MIPQ = string.Empty;
        private string MIPCQ = string.Empty;
        private string ISD = string.Empty;
        private string IED = string.Empty;
        #endregion

        #region 公共变量
        /// <summary>
        /// 托管方编号
        /// </summary>
        public string TrustPlanID
        {
            get { return this.TPI; }
        }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID
        {
            get { return this.COI; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get { return this.CON; }
        }

        /// <summary>
        /// 托管方划价
        /// </summary>
        public double SalePrice
        {
            // SalePrice is parsed from IP on each access, and the stored text is never replaced by
            // the parsed value. The same holds for each long-typed quantity below.
            get { return ConvertType.StrToDouble(this.IP); }
        }

        /// <summary>
        /// 出让数量
        /// </summary>
        public long SaleQty
        {
            get { return ConvertType.StrToLong(this.IQ); }
        }

        /// <summary>
        /// 最大购买量
        /// </summary>
        public long MaxPurchaseQty
        {
            get { return ConvertType.StrToLong(this.MAPQ); }
        }

        /// <summary>
        /// 最小购买量
        /// </summary>
        public long MinPurchaseQty
        {
            get { return ConvertType.StrToLong(this.MIPQ); }
        }

        /// <summary>
        /// 最小购买变化量
        /// </summary>
        public long MinPurchaseChangeQty
        {
            // MinPurchaseChangeQty reads MIPCQ, and that field is written to XML under the tag
            // MQM, not under its own name.
            get { return ConvertType.StrToLong(this.MIPCQ); }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string SaleStartDate
        {
            // SaleStartDate and SaleEndDate return ISD and IED as raw text, with no date parsing.
            get { return this.ISD; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string SaleEndDate
        {
            get { return this.IED; }
        }
        #endregion

        #region 构造函数
        public SaleCommodityQueryResultCollectionVO()
        {
        }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // The first six elements use their field names as tags, but the last three do not:
            // MIPCQ is written as MQM, ISD as SPU and IED as PRC. Code that reads this fragment
            // must look for those tags.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<CON>" + this.CON + "</CON>");
            XML.Append("<IP>" + this.IP + "</IP>");
            XML.Append("<IQ>" + this.IQ + "</IQ>");
            XML.Append("<MAPQ>" + this.MAPQ + "</MAPQ>");
            XML.Append("<MIPQ>" + this.MIPQ + "</MIPQ>");
            XML.Append("<MQM>" + this.MIPCQ + "</MQM>");
            XML.Append("<SPU>" + this.ISD + "</SPU>");
            XML.Append("<PRC>" + this.IED + "</PRC>"); 
            return XML.ToString();
        }
        #endregion
    }
}
