/*
 * Holds one row of a spot order report. Thirteen raw string fields back read-only properties that
 * return the text or parse it with ConvertType on each read. CF has no property and is read only
 * by ToString. TST starts as null rather than string.Empty. ToString writes all thirteen fields as
 * pairs tagged with their names, moving COI and CON ahead of ON.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 现货委托报表查询结果VO
    /// </summary>
    public class SaleorderReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get
            {
                return this.TD;
            }
        }
        /// <summary>
        ///  委托号
        /// </summary>
        public long OrderNumber
        {
            get
            {
                // OrderNumber parses ON to long on every read.
                return ConvertType.StrToLong(this.ON);
            }
        }
        /// <summary>
        ///  商品代码
        /// </summary>
        public string CommodityID
        {
            get
            {
                return this.COI;
            }
        }
        /// <summary>
        ///  商品名称
        /// </summary>
        public string CommodityName
        {
            get
            {
                return this.CON;
            }
        }
        /// <summary>
        ///  买卖
        /// </summary>
        public short BuySell
        {
            get
            {
                // BuySell parses BS into a short. No allowed codes are checked.
                return ConvertType.StrToShort(this.BS);
            }
        }
        /// <summary>
        ///  委托价格
        /// </summary>
        public double OrderPrice
        {
            get
            {
                return ConvertType.StrToDouble(this.OP);
            }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        public long OrderQuantity
        {
            get
            {
                // OrderQuantity parses OQ and AlreadyTransactionNumber parses TQ. The unfilled
                // part is not computed, so for 100 ordered and 30 traded, a caller must derive the
                // 70.
                return ConvertType.StrToLong(this.OQ);
            }
        }
        /// <summary>
        ///  委托状态
        /// </summary>
        public short OrderState
        {
            get
            {
                // OrderState parses OS the same way, without validation.
                return ConvertType.StrToShort(this.OS);
            }
        }
        /// <summary>
        /// 已成交数量
        /// </summary>
        public long AlreadyTransactionNumber
        {
            get
            {
                return ConvertType.StrToLong(this.TQ);
            }
        }

        /// <summary>
        /// 委托时间
        /// </summary>
        public string OrderTime
        {
            get
            {
                // OrderTime reads OT and RevokeTime reads WDT, both as raw text.
                return this.OT;
            }
        }
        /// <summary>
        /// 撤委托时间
        /// </summary>
        public string RevokeTime
        {
            get
            {
                return this.WDT;
            }
        }
        /// <summary>
        /// 交易类型(0限价,1市价,3五档市价)
        /// </summary>
        public int TradeType
        {
            get
            {
                // TradeType is the one int-valued property in this class. Its field TST has no
                // initializer, so it holds null until filled, and ConvertType.StrToInt then
                // receives null.
                return ConvertType.StrToInt(this.TST);
            }
        }
        

        /// <summary>
        /// 交易日期
        /// </summary>
        private string TD = string.Empty;
        /// <summary>
        /// 委托号
        /// </summary>
        private string ON = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        ///  商品名称
        /// </summary>
        private string CON = string.Empty;
        /// <summary>
        ///  买卖
        /// </summary>
        private string BS = string.Empty;
        /// <summary>
        ///  委托价格
        /// </summary>
        private string OP = string.Empty;
        /// <summary>
        /// 委托数量
        /// </summary>
        private string OQ = string.Empty;
        /// <summary>
        /// 委托状态
        /// </summary>
        private string OS = string.Empty;
        /// <summary>
        /// 已成交数量
        /// </summary>
        private string TQ = string.Empty;
        /// <summary>
        /// 冻结金额
        /// </summary>
        private string CF = string.Empty;
        /// <summary>
        /// 委托时间
        /// </summary>
        private string OT = string.Empty;
        /// <summary>
        /// 撤委托时间
        /// </summary>
        private string WDT = string.Empty;
        /// <summary>
        /// 交易类型
        /// </summary>
        private string TST;


        /// <summary>
        /// 重写父类的ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder txt = new StringBuilder();
            txt.Append("<TD>" + TD + "</TD>");
            txt.Append("<COI>" + COI + "</COI>");
            txt.Append("<CON>" + CON + "</CON>");
            txt.Append("<ON>" + ON + "</ON>");
            txt.Append("<BS>" + BS + "</BS>");
            txt.Append("<OP>" + OP + "</OP>");
            txt.Append("<OQ>" + OQ + "</OQ>");
            txt.Append("<OS>" + OS + "</OS>");
            txt.Append("<TQ>" + TQ + "</TQ>");
            // CF has no property, so this Append is the only place its value leaves the object.
            txt.Append("<CF>" + CF + "</CF>");
            txt.Append("<OT>" + OT + "</OT>");
            txt.Append("<WDT>" + WDT + "</WDT>");
            // While TST is null, concatenation treats it as empty, so the pair still comes out as
            // "<TST></TST>".
            txt.Append("<TST>" + TST + "</TST>");
            
            // A fresh instance yields thirteen empty pairs.
            return txt.ToString();
        }
    }
}
