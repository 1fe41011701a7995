/*
 * Request value objects for four trade queries: pending orders, commodity historical closing
 * prices, trade details and trade totals. Each class keeps every protocol field as a string under
 * its short tag name. The typed properties convert on the way in and out, so a number is held as
 * its text. GetResponseVO pairs each request with the response object that will carry its answer.
 * SetProtocolName stamps protocolName with the name of an EProtocolName member, and ToString
 * prints a header line with that name followed by each field wrapped in its tag.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace Directsell.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    using Directsell.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

    /// <summary>
    /// Request for the live orders of one commodity, filtered by side and by a range of sequence
    /// numbers, with a snapshot time.
    /// </summary>
    public class PendingOrderQueryRequestVO : RequestVO
    {
        /// <summary>
        /// Fields are named after their tags, and ToString writes each one between matching tags. A
        /// null field prints as an empty pair such as &lt;COI&gt;&lt;/COI&gt;, because string
        /// concatenation treats null as empty.
        /// </summary>
        private string COI;              //商品代码   
        private string BS;             //买卖标志 0 - 买          1 - 卖 
        private string SN;              //开始序号
        private string EN;              //截至序号
        private string ST;            //快照时间

        #region CreateResponseVO
        /// <summary>
        /// Supplies the matching response type. The first two classes here create responses from
        /// the Directsell namespace, and the last two create those from DirectsellProtocol.
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            return new PendingOrderQueryResponseVO();
        }
        #endregion

        #region IsSafeCommunicateUrl
        /// <summary>
        /// Returns true with no condition, as do the other three classes here.
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        #endregion

        #region SetProtocolName
        /// <summary>
        /// The protocol name is the identifier of the enum member, so pending_order_query becomes
        /// the text "pending_order_query" in the header that ToString prints.
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = DirectsellProtocol.Zenvovel.VO.EProtocolName.pending_order_query.ToString();
        }
        #endregion

        #region 变量--商品代码
        /// <summary>
        /// 变量--商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        #region 变量--买卖标志
        /// <summary>
        /// 变量--买卖标志
        /// </summary>
        public short BuySell
        {
            // Parsed from the stored text by ConvertType.StrToShort on every read. Setting 1
            // stores "1", which ToString emits as <BS>1</BS>.
            get { return ConvertType.StrToShort(BS); }
            set { BS = value.ToString(); }
        }
        #endregion

        #region 变量--开始序号
        /// <summary>
        /// 变量--开始序号
        /// </summary>
        public string StartNO
        {
            get { return SN; }
            set { SN = value; }
        }
        #endregion

        #region 变量--截至序号
        /// <summary>
        /// 变量--截至序号
        /// </summary>
        public string EndNO
        {
            get { return EN; }
            set { EN = value; }
        }
        #endregion

        #region 变量--快照时间
        /// <summary>
        /// 变量--快照时间
        /// </summary>
        public string SnapshotsTime
        {
            get { return ST; }
            set { ST = value; }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The header ends in \r\n, but the field tags after it are joined with no separator,
            // so the whole body is one line.
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<BS>" + BS + "</BS>");
            sb.Append("<SN>" + SN + "</SN>");
            sb.Append("<EN>" + EN + "</EN>");
            sb.Append("<ST>" + ST + "</ST>");

            return sb.ToString();
            
        }
        #endregion

    }

    /// <summary>
    /// Request for the historical closing prices of one commodity: CNT records counted from the
    /// start date SD, in the direction set by BF (0 down, 1 up, per its field comment).
    /// </summary>
    public class CommodityHispriceQueryRequestVO : RequestVO
    {
        private string COI;              //商品代码   
        private string SD;               //起始日期 
        private string BF;               //双向检索标志 0 - 下 1-上
        private string CNT;              //数量
        
        #region CreateResponseVO
        public override ResponseVO GetResponseVO()
        {
            return new CommodityHispriceQueryResponseVO();
        }
        #endregion

        #region IsSafeCommunicateUrl
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        #endregion

        #region SetProtocolName
        protected override void SetProtocolName()
        {
            // Uses the same enum member as the SetProtocolName of the response, so the headers of
            // the request and the response both read commodity_hisprice_query.
            protocolName = DirectsellProtocol.Zenvovel.VO.EProtocolName.commodity_hisprice_query.ToString();
        }
        #endregion

        #region 变量--商品代码
        /// <summary>
        /// 变量--商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        #region 变量--起始日期
        /// <summary>
        /// 变量--起始日期
        /// </summary>
        public string StartDate
        {
            get { return SD; }
            set { SD = value.ToString(); }
        }
        #endregion

        #region 变量--上下方向查询标志
        /// <summary>
        /// 变量--上下方向查询标志
        /// </summary>
        public short BFQuery
        {
            // Like BuySell above, the flag is kept as text and parsed to a short on each read.
            get { return ConvertType.StrToShort(BF); }
            set { BF = value.ToString(); }
        }
        #endregion

        #region 变量--查询条数
        /// <summary>
        /// 变量--查询条数
        /// </summary>
        public string QueryTotal
        {
            get { return CNT; }
            set { CNT = value; }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<SD>" + SD + "</SD>");
            sb.Append("<BF>" + BF + "</BF>");
            sb.Append("<CNT>" + CNT + "</CNT>");

            return sb.ToString();

        }
        #endregion

    }
}

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

    /// <summary>
    /// Request for trade details of one seat, paged by the last trade number already seen and a
    /// record count, and bound to a session. Its protocol name is trade_query.
    /// </summary>
    public class TradeDetailQueryRequestVO : RequestVO
    {
        private string U;            //交易席位 
        private string LTI;          //i最后成交编号
        private string RECCNT;       //查询总数
        private string SI;           //SessionID

        #region CreateResponseVO
        public override ResponseVO GetResponseVO()
        {
            return new TradeDetailQueryResponseVO();
        }
        #endregion

        #region IsSafeCommunicateUrl
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        #endregion

        #region SetProtocolName
        protected override void SetProtocolName()
        {
            // Uses EProtocolName without a namespace prefix because this namespace sits under
            // DirectsellProtocol.Zenvovel.VO. The classes above name it in full.
            protocolName = EProtocolName.trade_query.ToString();
        }
        #endregion

        #region 变量--交易席位
        /// <summary>
        /// 变量--交易席位
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        #region 变量--最后成交编号
        /// <summary>
        /// 变量--最后成交编号
        /// </summary>
        public long LastTradeID
        {
            // LastTradeID, RecordCount and SessionID are longs to callers but strings inside.
            // Setting 42 stores "42", and each read parses it back through ConvertType.StrToLong.
            get { return ConvertType.StrToLong(LTI); }
            set { LTI = value.ToString(); }
        }
        #endregion

        #region 变量--查询总数
        /// <summary>
        /// 变量--查询总数
        /// </summary>
        public long RecordCount
        {
            get { return ConvertType.StrToLong(RECCNT); }
            set { RECCNT = value.ToString(); }
        }
        #endregion

        #region 变量--SessionID
        /// <summary>
        /// 变量--SessionID
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + U + "</U>");
            sb.Append("<LTI>" + LTI + "</LTI>");
            sb.Append("<RECCNT>" + RECCNT + "</RECCNT>");
            sb.Append("<SI>" + SI + "</SI>");

            return sb.ToString();

        }
        #endregion
    }

    /// <summary>
    /// Request for the trade totals of one seat within a session. It carries only the U and SI
    /// tags.
    /// </summary>
    public class TradeSumQueryRequestVO : RequestVO
    {
        private string U;            //交易席位  
        private string SI;           //SessionID

        #region CreateResponseVO
        public override ResponseVO GetResponseVO()
        {
            return new TradeSumQueryResponseVO();
        }
        #endregion

        #region IsSafeCommunicateUrl
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        #endregion

        #region SetProtocolName
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.trade_sum_query.ToString();
        }
        #endregion

        #region 变量--交易席位
        /// <summary>
        /// 变量--交易席位
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        #region 变量--SessionID
        /// <summary>
        /// 变量--SessionID
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Prints the header and then the two tags. For example, seat "A1" and session 7 give
            // <U>A1</U><SI>7</SI> after the header line.
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + U + "</U>");          
            sb.Append("<SI>" + SI + "</SI>");

            return sb.ToString();

        }
        #endregion
    }
}
