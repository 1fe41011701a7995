/*
 * Holds one order as eleven strings that, unlike the other result classes here, can be both read
 * and written through typed properties. Each getter parses its field with UtilCommon's
 * ConvertType, and each numeric setter stores value.ToString(), so reading after writing goes back
 * through text. ToString writes all eleven fields as sibling elements named after their fields.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO
{
    /// <summary>
    /// 委托查询结果
    /// </summary>
    public class OrderResultCollectionVO
    {
        #region 私有变量
        private string OPT = string.Empty;
        private string COI = string.Empty;
        private string OP = string.Empty;
        /// <summary>
        /// TST is the only field without an initialiser, so it stays null until TransactionType is
        /// set. In that state ToString emits &lt;TST&gt;&lt;/TST&gt;, because concatenating a null
        /// string yields empty text.
        /// </summary>
        private string TST;
        private string ON = string.Empty;
        private string OQ = string.Empty;
        private string OT = string.Empty;
        private string OS = string.Empty;
        private string BS = string.Empty;
        private string BAL = string.Empty;
        private string WDT = string.Empty;
        #endregion

        #region 公共属性
        /// <summary>
        /// 委托类型
        /// </summary>
        public short OrderType
        {
            get { return ConvertType.StrToShort(this.OPT); }
            // Numeric setters store the number's default ToString form. OrderType, TransactionType
            // and Status are written from short or int values, so only digits and a possible minus
            // sign go into the field.
            set { this.OPT = value.ToString(); }
        }

        /// <summary>
        /// 交易方式
        /// </summary>
        public int TransactionType
        {
            // TransactionType hands TST to StrToInt, and TST may still be null at this point.
            get { return ConvertType.StrToInt(this.TST); }
            set { this.TST = value.ToString(); }
        }

        /// <summary>
        /// 委托号
        /// </summary>
        public long OrderNo
        {
            get { return ConvertType.StrToLong(this.ON); }
            set { this.ON = value.ToString(); }
        }

        /// <summary>
        /// 委托时间
        /// </summary>
        public string OrderTime
        {
            // OrderTime and WithdrawTime, like CommodityID, store and return the assigned string
            // unchanged, and null is accepted.
            get { return this.OT; }
            set { this.OT = value; }
        }

        /// <summary>
        /// 委托状态
        /// </summary>
        public short Status
        {
            get { return ConvertType.StrToShort(this.OS); }
            set { this.OS = value.ToString(); }
        }

        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BSFlag
        {
            get { return ConvertType.StrToShort(this.BS); }
            set { this.BS = value.ToString(); }
        }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID
        {
            get { return this.COI; }
            set { this.COI = value; }
        }

        /// <summary>
        /// 委托价格
        /// </summary>
        public double OrderPrice
        {
            get { return ConvertType.StrToDouble(this.OP); }
            // double.ToString() follows the current culture. Under a culture with a comma decimal
            // separator, 1.5 is stored in OP as "1,5", and that text is what ToString writes.
            set { this.OP = value.ToString(); }
        }

        /// <summary>
        /// 委托数量
        /// </summary>
        public long OrderQuantity
        {
            get { return ConvertType.StrToLong(this.OQ); }
            set { this.OQ = value.ToString(); }
        }

        /// <summary>
        /// 未成交数量
        /// </summary>
        public long BalanceQty
        {
            // BAL holds the unfilled quantity. It is stored and converted independently, not
            // derived from OQ.
            get { return ConvertType.StrToLong(this.BAL); }
            set { this.BAL = value.ToString(); }
        }

        /// <summary>
        /// 撤单时间
        /// </summary>
        public string WithdrawTime
        {
            get { return this.WDT; }
            set { this.WDT = value; }
        }
        #endregion

        #region 构造函数
        public OrderResultCollectionVO()
        { }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // ON comes first, then COI, OT, OS and BS, with the price, type and quantities after
            // them. For example, OrderNo = 12 makes the fragment start with <ON>12</ON>.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<ON>" + this.ON + "</ON>");
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<OT>" + this.OT + "</OT>");
            XML.Append("<OS>" + this.OS + "</OS>");
            XML.Append("<BS>" + this.BS + "</BS>");
            XML.Append("<OPT>" + this.OPT + "</OPT>");
            XML.Append("<OP>" + this.OP + "</OP>");
            XML.Append("<TST>" + this.TST + "</TST>");
            XML.Append("<OQ>" + this.OQ + "</OQ>");
            XML.Append("<BAL>" + this.BAL + "</BAL>");
            XML.Append("<WDT>" + this.WDT + "</WDT>");
            return XML.ToString();
        }
        #endregion
    }
}
