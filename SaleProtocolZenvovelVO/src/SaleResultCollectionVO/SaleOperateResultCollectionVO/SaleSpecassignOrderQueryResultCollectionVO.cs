/*
 * Holds one fixed-price allotment order as eleven raw strings. The two IDs and the quantity are
 * converted to long, and the price, payment and fee to double, through UtilCommon's ConvertType on
 * each read. Names, dates and the creation time are returned as text. ToString writes all eleven
 * fields as sibling elements named after their fields, with AQ placed before the dates.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 定价配售委托结果
    /// </summary>
    public class SaleSpecassignOrderQueryResultCollectionVO
   {
         #region 私有变量
        /// <summary>
        /// Fields start as empty strings, and the class offers no setter, so their values are fixed
        /// for the instance.
        /// </summary>
        private string AI = string.Empty;
        private string SAI = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string SD = string.Empty;
        private string ED = string.Empty;
        private string IP = string.Empty;
        private string AQ = string.Empty;
        private string CT = string.Empty;
        private string AP = string.Empty;
        private string AF = string.Empty;
        #endregion

        #region 公共属性
        /// <summary>
        /// 委托配售ID
        /// </summary>
        public long AssignID
        {
            // AI is the allotment order's ID and SAI the fixed-price plan's ID, and each is parsed
            // to long separately.
            get { return ConvertType.StrToLong(this.AI); }
        }

        /// <summary>
        /// 定价配售ID
        /// </summary>
        public long SpecPlanID
        {
            get { return ConvertType.StrToLong(this.SAI); }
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
        /// 期货开始时间
        /// </summary>
        public string StartDate
        {
            get { return this.SD; }
        }
        /// <summary>
        /// 期货结束时间
        /// </summary>
        public string EndDate
        {
            get { return this.ED; }
        }

        /// <summary>
        /// 定价配售价格
        /// </summary>
        public double SpecAssignPrice
        {
            // SpecAssignPrice is backed by IP, a field name that other classes in this namespace
            // use for payment or price fields with different meanings.
            get { return ConvertType.StrToDouble(this.IP); }
        }

        /// <summary>
        /// 实际配售数量
        /// </summary>
        public long AssignQty
        {
            get { return ConvertType.StrToLong(this.AQ); }
        }

        /// <summary>
        /// 委托时间
        /// </summary>
        public string CreateTime
        {
            // CreateTime returns CT unchanged as text.
            get { return this.CT; }
        }

        /// <summary>
        /// 冻结货款
        /// </summary>
        public double AssignPayment
        {
            // According to the summaries, AP and AF hold the frozen payment and the fee to be
            // frozen, although the property names carry no "Frozen" prefix.
            get { return ConvertType.StrToDouble(this.AP); }
        }

        /// <summary>
        /// 应冻结手续费
        /// </summary>
        public double AssignFee
        {
            get { return ConvertType.StrToDouble(this.AF); }
        }
        #endregion

        #region 构造函数
        public SaleSpecassignOrderQueryResultCollectionVO()
        { }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // The order is COI, CON, AI, SAI and AQ, then the dates, IP, CT, AP and AF. This does
            // not match the declaration order.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<CON>" + this.CON + "</CON>");
            XML.Append("<AI>" + this.AI + "</AI>");
            XML.Append("<SAI>" + this.SAI + "</SAI>");
            XML.Append("<AQ>" + this.AQ + "</AQ>");
            XML.Append("<SD>" + this.SD + "</SD>");
            XML.Append("<ED>" + this.ED + "</ED>");
            XML.Append("<IP>" + this.IP + "</IP>");
            XML.Append("<CT>" + this.CT + "</CT>");
            XML.Append("<AP>" + this.AP + "</AP>");
            XML.Append("<AF>" + this.AF + "</AF>");
            return XML.ToString();
        }
        #endregion

   }
}
