/*
 * Models the conditionorder_query request: sixteen private string fields hold the filter, paging
 * and sorting values, and typed properties convert them to and from short, int or long on each
 * access. Because every value is stored as text, a set followed by a get goes through ToString and
 * a StrTo* conversion rather than returning the stored number. GetResponseVO pairs the request
 * with ConditionOrderQueryResponseVO. Unlike the other requests here, its ToString prints no
 * fields.
 */
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    /// <summary>
    /// 条件单查询
    /// </summary>
    public class ConditionOrderQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// All sixteen fields are strings whatever their property type, so an unset numeric field
        /// is null rather than zero until its setter runs.
        /// </summary>
        string U;
        string CUSTOMER_ID;
        string MARKET_ID;
        string BUY_SELL;
        string ORDER_NO;
        string COMMODITY_ID;
        string SESSION_ID;
        string STARTNUM;
        string RECCNT;
        string SORTFLD;
        string ISDESC;
        string UT;
        string SE_F;
        string ORDER_S;
        string CONTYPE;
        string PAGENUM;

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new ConditionOrderQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        #region IRequest 成员
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.conditionorder_query.ToString();
        }
        #endregion

        #region Set/Get构造
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId
        {
            get { return U; }
            set { U = value; }
        }
        /// <summary>
        /// 交易商ID
        /// </summary>
        public string CustomerID
        {
            get { return CUSTOMER_ID; }
            set { CUSTOMER_ID = value; }
        }
        /// <summary>
        /// 市场ID
        /// </summary>
        public string MarketID
        {
            get { return MARKET_ID; }
            set { MARKET_ID = value; }
        }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BuySell
        {
            // BuySell, like OrderType, ConditionType and IsDesc, stores value.ToString(). For
            // example, setting 1 stores "1", and the getter parses it back with StrToShort.
            get { return UtilCommon.ConvertType.StrToShort(BUY_SELL); }
            set { BUY_SELL = value.ToString(); }
        }
        /// <summary>
        /// 是否当日委托
        /// </summary>
        public short OrderType
        {
            get { return UtilCommon.ConvertType.StrToShort(SE_F); }
            set { SE_F = value.ToString(); }
        }
        /// <summary>
        /// 委托状态
        /// </summary>
        public string OrderStatus
        {
            // OrderStatus is left as a string with no conversion, unlike the neighbouring
            // short-typed properties.
            get { return ORDER_S; }
            set { ORDER_S = value; }
        }
        /// <summary>
        /// 条件单类型
        /// </summary>
        public short ConditionType
        {
            get { return UtilCommon.ConvertType.StrToShort(CONTYPE); }
            set { CONTYPE = value.ToString(); }
        }
        /// <summary>
        /// 委托单号
        /// </summary>
        public long OrderNO
        {
            // The order number is typed long, and value.ToString() writes it in full; for example,
            // 9000000001 becomes "9000000001".
            get { return UtilCommon.ConvertType.StrToLong(ORDER_NO); }
            set { ORDER_NO = value.ToString(); }
        }
        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID
        {
            get { return COMMODITY_ID; }
            set { COMMODITY_ID = value; }
        }
        /// <summary>
        /// 会话ID
        /// </summary>
        public long SessionID
        {
            get { return UtilCommon.ConvertType.StrToLong(SESSION_ID); }
            set { SESSION_ID = value.ToString(); }
        }
        /// <summary>
        /// 开始行数
        /// </summary>
        public int StartNum
        {
            // StartNum, RecordCount and CurPageNumber are ints held as text and parsed by StrToInt
            // on every read, so reading one twice converts twice.
            get { return UtilCommon.ConvertType.StrToInt(STARTNUM); }
            set { STARTNUM = value.ToString(); }
        }
        /// <summary>
        /// 记录总条数
        /// </summary>
        public int RecordCount
        {
            get { return UtilCommon.ConvertType.StrToInt(RECCNT); }
            set { RECCNT = value.ToString(); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public string SortField
        {
            get { return SORTFLD; }
            set { SORTFLD = value; }
        }
        /// <summary>
        /// 是否倒序标示
        /// </summary>
        public short IsDesc
        {
            // IsDesc is typed short, not bool, and whatever number is set is stored as its decimal
            // text.
            get { return UtilCommon.ConvertType.StrToShort(ISDESC); }
            set { ISDESC = value.ToString(); }
        }
        /// <summary>
        /// 时间戳
        /// </summary>
        public long UpdateTime
        {
            // Here the update time is a long, while CommodityQueryRequestVO keeps its UT as a
            // string.
            get { return UtilCommon.ConvertType.StrToLong(UT); }
            set { UT = value.ToString(); }
        }
        /// <summary>
        /// 当前页数
        /// </summary>
        public int CurPageNumber
        {
            get { return UtilCommon.ConvertType.StrToInt(PAGENUM); }
            set { PAGENUM = value.ToString(); }
        }

        public override string ToString()
        {
            // Returns an empty string, so printing this request shows neither the protocol header
            // nor any field.
            return "";
        }


        #endregion
    }
}
