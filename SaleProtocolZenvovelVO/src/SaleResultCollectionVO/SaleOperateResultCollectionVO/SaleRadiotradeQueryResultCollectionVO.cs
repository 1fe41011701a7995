/*
 * Holds one ratio-allotment trade as fifteen raw strings. IDs and quantities are parsed to long,
 * price and money amounts to double, and the buy/sell flag to short, each through UtilCommon's
 * ConvertType on every read. Names, dates and times stay text. ToString writes all fifteen fields
 * as sibling elements named after their fields, in an order that differs from the declarations.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 比例配售交易查询结果
    /// </summary>
    public class SaleRadiotradeQueryResultCollectionVO
    {
        #region 私有变量
        /// <summary>
        /// These fields are initialised empty and never assigned by this class, because the
        /// properties have getters only.
        /// </summary>
        private string TN = string.Empty;
        private string AID = string.Empty;
        private string RAI = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string RD = string.Empty;
        private string SD = string.Empty;
        private string ED = string.Empty;
        private string TP = string.Empty;
        private string TQ = string.Empty;
        private string TPM = string.Empty;
        private string F = string.Empty;
        private string TI = string.Empty;
        private string BS = string.Empty;
        private string TD = string.Empty;
        #endregion

        #region 公共属性
        /// <summary>
        /// 成交序号
        /// </summary>
        public long TradeNo
        {
            get { return ConvertType.StrToLong(this.TN); }
        }

        /// <summary>
        /// 委托配售ID
        /// </summary>
        public long AssignID
        {
            // AID identifies the allotment order and RAI the ratio-allotment plan. Both are
            // separate longs parsed on each read.
            get { return ConvertType.StrToLong(this.AID); }
        }

        /// <summary>
        /// 比例配售ID
        /// </summary>
        public long AssignPlanID
        {
            get { return ConvertType.StrToLong(this.RAI); }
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
        /// 申报时间
        /// </summary>
        public string RegistDate
        {
            get { return this.RD; }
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
            get { return ConvertType.StrToDouble(this.TP); }
        }

        /// <summary>
        /// 成交数量
        /// </summary>
        public long TradeQuantity
        {
            get { return ConvertType.StrToLong(this.TQ); }
        }

        /// <summary>
        /// 货款
        /// </summary>
        public double Payment
        {
            // Payment reads TPM and Fee reads F, so the property and field names differ.
            get { return ConvertType.StrToDouble(this.TPM); }
        }

        /// <summary>
        /// 费用
        /// </summary>
        public double Fee
        {
            get { return ConvertType.StrToDouble(this.F); }
        }

	    /// <summary>
	    /// 成交时间
	    /// </summary>
	    public string TradeTime 
	    {
            // TradeTime reads TI, and TradeDate further down reads TD. Both are returned as text,
            // with no parsing.
            get { return this.TI; }
	    }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BSFlag
        {
            // BSFlag converts BS to short. Which value means buy or sell is not defined here.
            get { return ConvertType.StrToShort(this.BS); }
        }

        /// <summary>
        /// 成交日期
        /// </summary>
        public string TradeDate
        {
            get { return this.TD; }
        }
        #endregion

        #region 构造函数
        public SaleRadiotradeQueryResultCollectionVO()
        { }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // Writes COI, CON, TN, AID and RAI first. RD appears only after TPM, and TQ near the
            // end, so read the elements by tag.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<CON>" + this.CON + "</CON>");
            XML.Append("<TN>" + this.TN + "</TN>");
            XML.Append("<AID>" + this.AID + "</AID>");
            XML.Append("<RAI>" + this.RAI + "</RAI>");
            XML.Append("<SD>" + this.SD + "</SD>");
            XML.Append("<ED>" + this.ED + "</ED>");
            XML.Append("<TP>" + this.TP + "</TP>");
            XML.Append("<TPM>" + this.TPM + "</TPM>");            
            XML.Append("<RD>" + this.RD + "</RD>");
            XML.Append("<F>" + this.F + "</F>");
            XML.Append("<TI>" + this.TI + "</TI>");
            XML.Append("<TQ>" + this.TQ + "</TQ>");
            XML.Append("<BS>" + this.BS + "</BS>");
            XML.Append("<TD>" + this.TD + "</TD>");
            return XML.ToString();
        }
        #endregion
    }
}
