/*
 * Holds one fixed-price allotment trade as twelve raw strings. The trade number, the two IDs and
 * the quantity are parsed to long, and price, payment and fee to double, by UtilCommon's
 * ConvertType on each read. Names, dates and the trade time are returned as text. ToString writes
 * all twelve fields as sibling elements named after their fields.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 定价配售交易查询结果
    /// </summary>
    public class SaleSpecassignTradeQueryResultCollectionVO
    {
        #region 私有变量
        /// <summary>
        /// All twelve fields start empty and are only read by this class.
        /// </summary>
        private string TN = string.Empty;
        private string AID = string.Empty;
        private string SAI = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string SD = string.Empty;
        private string ED = string.Empty;
        private string TP = string.Empty;
        private string TQ = string.Empty;
        private string TI = string.Empty;
        private string PM = string.Empty;
        private string F = string.Empty;
        #endregion

        #region 公共属性
        /// <summary>
        /// 成交序号
        /// </summary>
        public long TradeNo 
	    {
            // TN is the trade's sequence number and is converted to long on every access.
            get { return ConvertType.StrToLong(this.TN); }
	    }

        /// <summary>
        /// 委托配售ID
        /// </summary>
        public long AssignID
        {
            // AssignID reads AID here, while SaleSpecassignOrderQueryResultCollectionVO keeps the
            // same ID in a field named AI. The XML tags differ between the two classes
            // accordingly.
            get { return ConvertType.StrToLong(this.AID); }
        }

        /// <summary>
        /// 定价配售编号
        /// </summary>
        public long SpecPlanID
        {
            // SpecPlanID reads SAI, matching the field name in the order class.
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
        /// 出让开始日期
        /// </summary>
        public string StartDate
        {
            get { return this.SD; }
        }

        /// <summary>
        /// 出让结束日期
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
            // TradePrice parses TP and TradeQuantity parses TQ. Each is converted separately on
            // each read.
            get { return ConvertType.StrToDouble(this.TP);}
	    }

	    /// <summary>
	    /// 成交数量
	    /// </summary>
	    public long TradeQuantity
	    {
            get { return ConvertType.StrToLong(this.TQ); }
	    }

	    /// <summary>
	    /// 成交时间
	    /// </summary>
	    public string TradeTime 
	    {
            get { return this.TI; }
	    }

        /// <summary>
        /// 货款
        /// </summary>
        public double Payment
        {
            // Payment reads PM and Fee reads F.
            get { return ConvertType.StrToDouble(this.PM); }
        }

        /// <summary>
        /// 费用
        /// </summary>
        public double Fee
        {
            get { return ConvertType.StrToDouble(this.F); }
        }
        #endregion

        #region 构造函数
        public SaleSpecassignTradeQueryResultCollectionVO()
        { }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // COI, CON, AID and SAI are written before TN, and TI, PM and F come last. Locate
            // elements by tag, not by position.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<CON>" + this.CON + "</CON>");
            XML.Append("<AID>" + this.AID + "</AID>");
            XML.Append("<SAI>" + this.SAI + "</SAI>");
            XML.Append("<TN>" + this.TN + "</TN>");
            XML.Append("<SD>" + this.SD + "</SD>");
            XML.Append("<ED>" + this.ED + "</ED>");
            XML.Append("<TP>" + this.TP + "</TP>");
            XML.Append("<TQ>" + this.TQ + "</TQ>");            
            XML.Append("<TI>" + this.TI + "</TI>");
            XML.Append("<PM>" + this.PM + "</PM>");
            XML.Append("<F>" + this.F + "</F>");

            return XML.ToString();
        }
        #endregion
    }
}
