/*
 * Carries the parameters of a new condition order. These cover who places it, the order itself
 * (side, commodity, price, quantity, type, close mode) and the trigger that fires it (commodity,
 * kind, operator, price, expiry). Each public property reads and writes one private field with no
 * checks or conversion, so every value passes through exactly as set. Numeric fields default to 0
 * and string fields to null until assigned.
 */
using UtilCommon;
using System;

namespace SaleService.VO {
    /// <summary>
    /// 交易员模块交易接口-新增条件单请求接口参数
    /// </summary>
    public class ConditionOrderConditionVO {
        private string FIRM_ID;  //交易商ID
        private string TRADER_ID; //交易员ID
        private string CUSTOMER_ID;  //客户代码
        private Int16 BUY_SELL;  //买卖方向
        /// <summary>
        /// Exposed as OrderConmmodityID. It is separate from CONCOMMODITYID below, which names the
        /// commodity whose quotes trigger the order.
        /// </summary>
        private string COMMODITY_ID;  //商品代码
        private Double PRICE;  //委托价格
        private long QTY;  //委托数量
        /// <summary>
        /// Stored under this name but exposed as OrderType, whose comment lists 1 and 3 as the
        /// values in use.
        /// </summary>
        private Int16 SETTLE_BASIS;  //委托单类型
        private Int16 CLOSEMODE;  //平仓方式
        private Int16 TIMEFLAG;  //即时标志
        /// <summary>
        /// A long, unlike the double order and trigger prices, so a fractional close price cannot
        /// be held here.
        /// </summary>
        private long L_PRICE;  //指定平仓价格
        private Int16 BILLTYPE;  //是否大宗交易  0非仓单交易  1仓单交易
        /// <summary>
        /// Left at the Int16 default of 0 unless set, which matches the stated default.
        /// </summary>
        private Int16 SO;//特殊订单类型  0为特殊订单类型 1为普通订单类型，默认0
        private string CONCOMMODITYID;  //触发行情代码
        private Int16 CONTYPE;  //触发行情种类
        private Int16 CONOPERATOR;  //触发行情运算符
        private Double CONPRICE;  //触发行情价
        /// <summary>
        /// Kept as a string timestamp with no parsing, so its format is whatever the caller
        /// supplies.
        /// </summary>
        private string CONEXPIRE;  //条件单过期时间,时间戳

        /// <summary>
        /// The constructor sets nothing, so a new object carries only default values.
        /// </summary>
        public ConditionOrderConditionVO() {
        }

        #region  FirmID
        /// <summary>
        /// 交易商ID
        /// </summary>
        public string FirmID {
            get { return FIRM_ID; }
            set { FIRM_ID = value; }
        }
        #endregion

        #region  TraderID
        /// <summary>
        /// 交易员ID
        /// </summary>
        public string TraderID {
            // TraderID, FirmID and CustomerID are free strings with no format check here.
            get { return TRADER_ID; }
            set { TRADER_ID = value; }
        }
        #endregion

        #region  CustomerID
        /// <summary>
        /// 客户代码
        /// </summary>
        public string CustomerID {
            get { return CUSTOMER_ID; }
            set { CUSTOMER_ID = value; }
        }
        #endregion

        #region  OrderType
        /// <summary>
        /// 委托单类型 1标准委托 3即时非标准委托
        /// </summary>
        public Int16 OrderType {
            // Reads and writes SETTLE_BASIS. Values other than 1 and 3 are stored without
            // complaint.
            get { return SETTLE_BASIS; }
            set { SETTLE_BASIS = value; }
        }
        #endregion

        #region  CloseMode
        /// <summary>
        /// 平仓方式 5指定平仓1最先入仓先平2最后入仓先平
        /// </summary>
        public Int16 CloseMode {
            get { return CLOSEMODE; }
            set { CLOSEMODE = value; }
        }
        #endregion

        #region  AppointTimeFlag
        /// <summary>
        /// 即时标志 买卖标志为直买直卖时才有用 0即时1非即时
        /// </summary>
        public Int16 AppointTimeFlag {
            get { return TIMEFLAG; }
            set { TIMEFLAG = value; }
        }
        #endregion

        #region  AppointColsePrice
        /// <summary>
        /// 指定平仓价格 平仓方式为指定平仓时才有用
        /// </summary>
        public long AppointColsePrice {
            // Only meaningful when CloseMode is 5; with any other close mode the value is still
            // carried.
            get { return L_PRICE; }
            set { L_PRICE = value; }
        }
        #endregion

        #region  BillTradeType
        /// <summary>
        /// 是否大宗交易  0非仓单交易  1仓单交易
        /// </summary>
        public Int16 BillTradeType {
            get { return BILLTYPE; }
            set { BILLTYPE = value; }
        }
        #endregion

        #region  SpecialOrderType
        /// <summary>
        /// 特殊订单类型  0为特殊订单类型 1为普通订单类型，默认0
        /// </summary>
        public Int16 SpecialOrderType {
            get { return SO; }
            set { SO = value; }
        }
        #endregion

        #region  ConCommodityID
        /// <summary>
        /// 触发行情代码
        /// </summary>
        public string ConCommodityID {
            get { return CONCOMMODITYID; }
            set { CONCOMMODITYID = value; }
        }
        #endregion

        #region  OrderConmmodityID
        /// <summary>
        /// 订单的商品ID
        /// </summary>
        public string OrderConmmodityID {
            get { return COMMODITY_ID; }
            set { COMMODITY_ID = value; }
        }
        #endregion

        #region  ConditionType
        /// <summary>
        /// 触发行情种类
        /// </summary>
        public Int16 ConditionType {
            get { return CONTYPE; }
            set { CONTYPE = value; }
        }
        #endregion

        #region  BuySell
        /// <summary>
        /// 买卖方向
        /// </summary>
        public Int16 BuySell {
            // BuySell has no declared default, so it reads 0 until assigned.
            get { return BUY_SELL; }
            set { BUY_SELL = value; }
        }
        #endregion

        #region  ConditionOperator
        /// <summary>
        /// 触发行情运算符
        /// </summary>
        public Int16 ConditionOperator {
            get { return CONOPERATOR; }
            set { CONOPERATOR = value; }
        }
        #endregion

        #region  ConditionPrice
        /// <summary>
        /// 触发行情价
        /// </summary>
        public Double ConditionPrice {
            get { return CONPRICE; }
            set { CONPRICE = value; }
        }
        #endregion

        #region  OrderPrice
        /// <summary>
        /// 委托价格
        /// </summary>
        public Double OrderPrice {
            get { return PRICE; }
            set { PRICE = value; }
        }
        #endregion

        #region  OrderQuantity
        /// <summary>
        /// 委托数量
        /// </summary>
        public long OrderQuantity {
            get { return QTY; }
            set { QTY = value; }
        }
        #endregion

        #region  RemaindTime
        /// <summary>
        /// 条件单过期时间,时间戳
        /// </summary>
        public string RemaindTime {
            // Returns CONEXPIRE unchanged. Despite the property name, it holds the expiry
            // timestamp rather than a remaining duration.
            get { return CONEXPIRE; }
            set { CONEXPIRE = value; }
        }
        #endregion
    }
}
