/*
 * Holds one resale record as ten raw strings. Price, traded quantity, payment and fee are
 * converted to double, the offered quantity to long and the state to int, all through UtilCommon's
 * ConvertType on each read. ToString writes nine of the fields as sibling elements named after
 * their fields. RAI is exposed only through its property.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 转卖查询结果
    /// </summary>
    public class SaleResaleQueryResultCollectionVO
    {
        #region 私有变量
        private string COI = string.Empty;
        private string CON = string.Empty;
        /// <summary>
        /// RAI has no element in the ToString output and is reachable only through ResaleApplyID.
        /// </summary>
        private string RAI = string.Empty;
        private string RP = string.Empty;
        private string RQ = string.Empty;
        private string TQ = string.Empty;
        private string TM = string.Empty;
        private string F = string.Empty;
        private string RT = string.Empty;
        private string RS = string.Empty;	
        #endregion

        #region 公共变量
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
        /// 转卖申请ID
        /// </summary>
        public string ResaleApplyID
        {
            // ResaleApplyID is returned as a string, unlike the long IDs in the neighbouring
            // result classes.
            get { return this.RAI; }
        }

        /// <summary>
        /// 价格
        /// </summary>
        public double ResalePrice
        {
            get { return ConvertType.StrToDouble(this.RP); }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public long ResaleQty
        {
            // ResaleQty parses RQ to long, while TradeQty below parses TQ to double, so the two
            // quantities have different types.
            get { return ConvertType.StrToLong(this.RQ); }
        }

        /// <summary>
        /// 成交数量
        /// </summary>
        public double TradeQty
        {
            get { return ConvertType.StrToDouble(this.TQ); }
        }

        /// <summary>
        /// 交易货款
        /// </summary>
        public double TradePayment
        {
            // TradePayment reads TM and Fee reads F.
            get { return ConvertType.StrToDouble(this.TM); }
        }
       
        /// <summary>
        /// 手续费
        /// </summary>
        public double Fee
        {
            get { return ConvertType.StrToDouble(this.F); }
        }

        /// <summary>
        /// 转卖时间
        /// </summary>
        public string ResaleTime
        {
            get { return this.RT; }
        }

        /// <summary>
        /// 转卖状态
        /// </summary>
        public int ResaleState
        {
            // ResaleState uses StrToInt, so it returns an int rather than the short used by the
            // other status codes.
            get { return ConvertType.StrToInt(this.RS); }
        }
        #endregion

        #region 构造函数
        public SaleResaleQueryResultCollectionVO()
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
            // Writes COI, CON, RP, RQ, TQ, TM, F, RT and RS in that order. For example, RP="2" and
            // RQ="10" give <RP>2</RP><RQ>10</RQ> in the middle of the fragment.
            StringBuilder XML = new System.Text.StringBuilder();            
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<CON>" + this.CON + "</CON>");
            XML.Append("<RP>" + this.RP + "</RP>");
            XML.Append("<RQ>" + this.RQ + "</RQ>");
            XML.Append("<TQ>" + this.TQ + "</TQ>");
            XML.Append("<TM>" + this.TM + "</TM>");
            XML.Append("<F>" + this.F + "</F>");
            XML.Append("<RT>" + this.RT + "</RT>");
            XML.Append("<RS>" + this.RS + "</RS>");
            return XML.ToString();
        }
        #endregion
    }
}
