/*
 * Holds one purchase trade as eleven raw strings. The trade number and purchase ID are exposed as
 * long, and price, payment and fee as double, all converted by UtilCommon's ConvertType on every
 * read. Names, dates and the trade time are returned as text. ToString writes all eleven fields as
 * sibling elements named after the fields.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 采购交易查询结果
    /// </summary>
    public class SalePurchasetradeQueryResultCollectionVO
    {
        #region 私有变量        
        /// <summary>
        /// All fields are initialised to empty strings and are only read by this class.
        /// </summary>
        private string TN = string.Empty;
        private string PI = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string SD = string.Empty;
        private string ED = string.Empty;
        private string TP = string.Empty;
        private string TQ = string.Empty;
        private string TT = string.Empty;
        private string IC = string.Empty;
        private string TF = string.Empty;
        #endregion

        #region 公共属性
        /// <summary>
        /// 成交序号
        /// </summary>
        public long TradeNo
        {
            // TradeNo and PurchaseID both come from text, TN and PI, and are parsed to long on
            // each access.
            get { return ConvertType.StrToLong(this.TN); }
        }

        /// <summary>
        /// 委托采购ID
        /// </summary>
        public long PurchaseID
        {
            get { return ConvertType.StrToLong(this.PI); }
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
        /// 开始日期
        /// </summary>
        public string StartDate
        {
            get { return this.SD; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate
        {
            get { return this.ED; }
        }

        /// <summary>
        /// 成交价格
        /// </summary>
        public double TradePrice
        {
            get { return ConvertType.StrToDouble(this.TP); }
        }

        /// <summary>
        /// 成交数量
        /// </summary>
        public long TradeQuantity
        {
            // TradeQuantity reads TQ, the same field name that
            // SalePurchaseorderQueryResultCollectionVO exposes as TradeQty.
            get { return ConvertType.StrToLong(this.TQ); }
        }

	    /// <summary>
	    /// 成交时间
	    /// </summary>
	    public string TradeTime 
	    {
            get { return this.TT; }
	    }

        /// <summary>
        /// 货款
        /// </summary>
        public double Payment
        {
            // Payment is backed by IC, not by a field named after payment. Keep this pairing if
            // the field is renamed.
            get { return ConvertType.StrToDouble(this.IC); }
        }

        /// <summary>
        /// 费用
        /// </summary>
        public double Fee
        {
            // Fee reads TF and returns it as a double.
            get { return ConvertType.StrToDouble(this.TF); }
        }
        #endregion

        #region 构造函数
        public SalePurchasetradeQueryResultCollectionVO()
        { }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // Starts with COI and CON, and writes TT before TQ, so the element order does not
            // follow declaration order.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<CON>" + this.CON + "</CON>");
            XML.Append("<TN>" + this.TN + "</TN>");
            XML.Append("<PI>" + this.PI + "</PI>");
            XML.Append("<SD>" + this.SD + "</SD>");
            XML.Append("<ED>" + this.ED + "</ED>");
            XML.Append("<TP>" + this.TP + "</TP>");
            XML.Append("<TT>" + this.TT + "</TT>");
            XML.Append("<TQ>" + this.TQ + "</TQ>");
            XML.Append("<IC>" + this.IC + "</IC>");
            XML.Append("<TF>" + this.TF + "</TF>");
            return XML.ToString();
        }
        #endregion
    }
}
