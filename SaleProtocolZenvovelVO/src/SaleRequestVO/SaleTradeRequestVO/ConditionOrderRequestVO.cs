/*
 * A request to add a conditional order: the order itself (customer, commodity, side, price,
 * quantity, and settle, close and timing options) plus its trigger (commodity, type, operator,
 * price and expiry). Each value lives in a string field named after its tag. Typed properties
 * store value.ToString() on set and parse the text back through UtilCommon.ConvertType on get.
 * ToString writes a header line and then all twenty fields as tags in declaration order, and unset
 * fields give empty tags.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    /// <summary>
    /// 新增条件单
    /// </summary>
    public class ConditionOrderRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// These fields have no initializers, so each is null until its property is set;
        /// concatenation in ToString turns null into an empty string.
        /// </summary>
        string U;
        string FIRM_ID;
        string TRADER_ID;
        string CUSTOMER_ID;
        string BUY_SELL;
        string COMMODITY_ID;
        string PRICE;
        string QTY;
        string SETTLE_BASIS;
        string CLOSEMODE;
        string TIMEFLAG;
        string L_PRICE;
        string BILLTYPE;
        string SO;
        string CONCOMMODITYID;
        string CONTYPE;
        string CONOPERATOR;
        string CONPRICE;
        string CONEXPIRE;
        string SESSION_ID;

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            // Pairs this request with ConditionOrderResponseVO for the reply.
            return new ConditionOrderResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            // Always true; the URL is not examined.
            return true;
        }
        #region IRequest 成员
        protected override void SetProtocolName()
        {
            // The conditionorder member name, as text, is the protocol name written in the header.
            protocolName = EProtocolName.conditionorder.ToString();
        }
        #endregion

        #region Set/Get构造
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        /// <summary>
        /// 交易商ID
        /// </summary>
        public string FirmID
        {
            // FirmID, TraderID and CustomerID are plain strings passed unchanged into their tags.
            get { return FIRM_ID; }
            set { FIRM_ID = value; }
        }
        /// <summary>
        /// 交易员ID
        /// </summary>
        public string TraderID
        {
            get { return TRADER_ID; }
            set { TRADER_ID = value; }
        }
        /// <summary>
        /// 客户代码
        /// </summary>
        public string CustomerID
        {
            get { return CUSTOMER_ID; }
            set { CUSTOMER_ID = value; }
        }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BuySell
        {
            // The getter parses on every read, and the setter stores the number's text; e.g. 1
            // becomes "1" and reads back as 1.
            get { return UtilCommon.ConvertType.StrToShort(BUY_SELL); }
            set { BUY_SELL = value.ToString(); }
        }
        /// <summary>
        /// 订单的商品ID
        /// </summary>
        public string OrderConmmodityID
        {
            // This is the ordered commodity; ConCommodityID further down is the trigger commodity
            // and goes to its own tag.
            get { return COMMODITY_ID; }
            set { COMMODITY_ID = value; }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        public double OrderPrice
        {
            get { return UtilCommon.ConvertType.StrToDouble(PRICE); }
            // Stored as the double's text, which the getter parses back on each read.
            set { PRICE = value.ToString(); }
        }
        /// <summary>
        /// 委托数量
        /// </summary>
        public long OrderQuantity
        {
            // Quantity is a long, so values beyond int range are kept exactly as text.
            get { return UtilCommon.ConvertType.StrToLong(QTY); }
            set { QTY = value.ToString(); }
        }
        /// <summary>
        /// 委托单类型 1标准委托 3即时非标准委托
        /// </summary>
        public short OrderType
        {
            get { return UtilCommon.ConvertType.StrToShort(SETTLE_BASIS); }
            // OrderType is written under the SETTLE_BASIS tag rather than a tag of its own name.
            set { SETTLE_BASIS = value.ToString(); }
        }
        /// <summary>
        /// 平仓方式 5指定平仓1最先入仓先平2最后入仓先平
        /// </summary>
        public short CloseMode
        {
            get { return UtilCommon.ConvertType.StrToShort(CLOSEMODE); }
            set { CLOSEMODE = value.ToString(); }
        }
        /// <summary>
        /// 即时标志 0即时1非即时
        /// </summary>
        public short AppointTimeFlag
        {
            get { return UtilCommon.ConvertType.StrToShort(TIMEFLAG); }
            set { TIMEFLAG = value.ToString(); }
        }
        /// <summary>
        /// 指定平仓价格
        /// </summary>
        public double AppointColsePrice
        {
            get { return UtilCommon.ConvertType.StrToDouble(L_PRICE); }
            // Sent as the L_PRICE tag.
            set { L_PRICE = value.ToString(); }
        }
        /// <summary>
        /// 是否大宗交易  0非仓单交易  1仓单交易
        /// </summary>
        public short BillTradeType
        {
            get { return UtilCommon.ConvertType.StrToShort(BILLTYPE); }
            // Sent under BILLTYPE.
            set { BILLTYPE = value.ToString(); }
        }
        /// <summary>
        /// 特殊订单类型  0为特殊订单类型 1为普通订单类型
        /// </summary>
        public short SpecialOrderType
        {
            // Goes to the SO tag.
            get { return UtilCommon.ConvertType.StrToShort(SO); }
            set { SO = value.ToString(); }
        }
        /// <summary>
        /// 触发行情代码
        /// </summary>
        public string ConCommodityID
        {
            get { return CONCOMMODITYID; }
            set { CONCOMMODITYID = value; }
        }
        /// <summary>
        /// 触发行情种类
        /// </summary>
        public short ConditionType
        {
            // ConditionType, ConditionOperator and ConditionPrice go to the CONTYPE, CONOPERATOR
            // and CONPRICE tags as plain number text.
            get { return UtilCommon.ConvertType.StrToShort(CONTYPE); }
            set { CONTYPE = value.ToString(); }
        }
        /// <summary>
        /// 触发行情运算符
        /// </summary>
        public short ConditionOperator
        {
            get { return UtilCommon.ConvertType.StrToShort(CONOPERATOR); }
            set { CONOPERATOR = value.ToString(); }
        }
        /// <summary>
        /// 触发行情价
        /// </summary>
        public double ConditionPrice
        {
            get { return UtilCommon.ConvertType.StrToDouble(CONPRICE); }
            set { CONPRICE = value.ToString(); }
        }
        /// <summary>
        /// 条件单过期时间,时间戳
        /// </summary>
        public string RemaindTime
        {
            // Kept as text with no conversion and sent as CONEXPIRE.
            get { return CONEXPIRE; }
            set { CONEXPIRE = value; }
        }
        /// <summary>
        /// 会话ID
        /// </summary>
        public long SessionID
        {
            // A long here, stored as its text; e.g. 88 is sent as <SESSION_ID>88</SESSION_ID>.
            get { return UtilCommon.ConvertType.StrToLong(SESSION_ID); }
            set { SESSION_ID = value.ToString(); }
        }

        /// <summary>
        /// Every field is written, set or not, in the same order as declared: U, FIRM_ID, TRADER_ID
        /// and CUSTOMER_ID, then the order fields, then the trigger fields, with SESSION_ID last.
        /// E.g. with only U "a" set, the text starts
        /// &lt;U&gt;a&lt;/U&gt;&lt;FIRM_ID&gt;&lt;/FIRM_ID&gt;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + U + "</U>");
            sb.Append("<FIRM_ID>" + FIRM_ID + "</FIRM_ID>");
            sb.Append("<TRADER_ID>" + TRADER_ID + "</TRADER_ID>");
            sb.Append("<CUSTOMER_ID>" + CUSTOMER_ID + "</CUSTOMER_ID>");
            sb.Append("<BUY_SELL>" + BUY_SELL + "</BUY_SELL>");
            sb.Append("<COMMODITY_ID>" + COMMODITY_ID + "</COMMODITY_ID>");
            sb.Append("<PRICE>" + PRICE + "</PRICE>");
            sb.Append("<QTY>" + QTY + "</QTY>");
            sb.Append("<SETTLE_BASIS>" + SETTLE_BASIS + "</SETTLE_BASIS>");
            sb.Append("<CLOSEMODE>" + CLOSEMODE + "</CLOSEMODE>");
            sb.Append("<TIMEFLAG>" + TIMEFLAG + "</TIMEFLAG>");
            sb.Append("<L_PRICE>" + L_PRICE + "</L_PRICE>");
            sb.Append("<BILLTYPE>" + BILLTYPE + "</BILLTYPE>");
            sb.Append("<SO>" + SO + "</SO>");
            sb.Append("<CONCOMMODITYID>" + CONCOMMODITYID + "</CONCOMMODITYID>");
            sb.Append("<CONTYPE>" + CONTYPE + "</CONTYPE>");
            sb.Append("<CONOPERATOR>" + CONOPERATOR + "</CONOPERATOR>");
            sb.Append("<CONPRICE>" + CONPRICE + "</CONPRICE>");
            sb.Append("<CONEXPIRE>" + CONEXPIRE + "</CONEXPIRE>");
            sb.Append("<SESSION_ID>" + SESSION_ID + "</SESSION_ID>");
            return sb.ToString();
        }

        #endregion
    }
}
