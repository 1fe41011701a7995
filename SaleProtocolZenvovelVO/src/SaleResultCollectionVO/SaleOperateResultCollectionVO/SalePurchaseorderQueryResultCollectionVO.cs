/*
 * Represents one entrusted-purchase order as fifteen raw strings behind read-only properties. On
 * every access, the ID and quantities are converted to long, the status to short, and the price
 * and money amounts to double, using UtilCommon's ConvertType. Identifiers, names and times pass
 * through as text. ToString writes all fifteen fields as sibling XML elements named after the
 * fields, with COI and CON first.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 委托采购查询结果Collection
    /// </summary>
	public class SalePurchaseorderQueryResultCollectionVO
	{
        #region 私有变量
        /// <summary>
        /// No member of this class assigns these fields after initialisation, because every
        /// property is get-only.
        /// </summary>
        private string PI = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string SD = string.Empty;
        private string ED = string.Empty;
        private string OS = string.Empty;
        private string OP = string.Empty;
        private string OQ = string.Empty;
        private string TQ = string.Empty;
        private string FIP = string.Empty;
        private string FIF = string.Empty;
        private string IP = string.Empty;
        private string IF = string.Empty;
        private string OT = string.Empty;
        private string WT = string.Empty;
        #endregion

        #region 公共变量
        /// <summary>
        /// 委托采购ID
        /// </summary>
        public long PurchaseID
        {
            // PI is the order's ID and is parsed to long here, whereas CommodityID stays text.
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
        /// 开始时间
        /// </summary>
        public string StartDate
        {
            get { return this.SD; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate
        {
            get { return this.ED; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public short Status
        {
            // OS is narrowed to short. The status codes it may hold are not listed in this class.
            get { return ConvertType.StrToShort(this.OS); }
        }

        /// <summary>
        /// 委托价格
        /// </summary>
        public double OrderPrice
        {
            get { return ConvertType.StrToDouble(this.OP); }
        }

        /// <summary>
        /// 委托数量
        /// </summary>
        public long OrderQuantity
        {
            // OrderQuantity reads OQ and TradeQty reads TQ. They are separate fields and are
            // parsed independently.
            get { return ConvertType.StrToLong(this.OQ); }
        }

        /// <summary>
        /// 成交数量
        /// </summary>
        public long TradeQty
        {
            get { return ConvertType.StrToLong(this.TQ); }
        }

        /// <summary>
        /// 冻结购买额
        /// </summary>
        public double FrozenSalePayment
        {
            // The four money fields form two pairs. FIP and FIF hold the frozen payment and fee,
            // and IP and IF hold the payment and fee already paid. The property names do not
            // reveal the backing field, so check each getter before renaming a field.
            get { return ConvertType.StrToDouble(this.FIP); }
        }

        /// <summary>
        /// 冻结手续费
        /// </summary>
        public double FrozenSaleFee
        {
            get { return ConvertType.StrToDouble(this.FIF); }
        }

        /// <summary>
        /// 已付款
        /// </summary>
        public double SalePayment
        {
            get { return ConvertType.StrToDouble(this.IP); }
        }

        /// <summary>
        /// 已付手续费
        /// </summary>
        public double SaleFee
        {
            get { return ConvertType.StrToDouble(this.IF); }
        }

        /// <summary>
        /// 委托时间
        /// </summary>
        public string OrderTime
        {
            // OrderTime and WithdrawTime return OT and WT as raw text. WT holds an empty string
            // until it is filled.
            get { return this.OT; }
        }

        /// <summary>
        /// 撤单时间
        /// </summary>
        public string WithdrawTime
        {
            get { return this.WT; }
        }	        
        #endregion

        #region 构造函数
        public SalePurchaseorderQueryResultCollectionVO()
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
            // Element order differs from declaration order: COI and CON come first, then PI. For
            // example, with COI="a", PI="5" and CON unset, the fragment begins
            // <COI>a</COI><CON></CON><PI>5</PI>.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<CON>" + this.CON + "</CON>");
            XML.Append("<PI>" + this.PI + "</PI>");
            XML.Append("<SD>" + this.SD + "</SD>");
            XML.Append("<ED>" + this.ED + "</ED>");
            XML.Append("<OS>" + this.OS + "</OS>");
            XML.Append("<OP>" + this.OP + "</OP>");
            XML.Append("<OQ>" + this.OQ + "</OQ>");
            XML.Append("<TQ>" + this.TQ + "</TQ>");
            XML.Append("<FIP>" + this.FIP + "</FIP>");
            XML.Append("<FIF>" + this.FIF + "</FIF>");
            XML.Append("<IP>" + this.IP + "</IP>");
            XML.Append("<IF>" + this.IF + "</IF>");
            XML.Append("<OT>" + this.OT + "</OT>");
            XML.Append("<WT>" + this.WT + "</WT>");
            return XML.ToString();
        }
        #endregion
    }
}
