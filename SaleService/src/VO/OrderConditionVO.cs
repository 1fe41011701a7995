/*
 * Carries one order request: side, order kind, transaction type, commodity, price, quantity, and
 * optional pending, hold and label references. BuySell starts at 1 and most strings start empty.
 * OrderType and TransactionType are stored as text and parsed back on every read.
 */
using System;
using UtilCommon;

namespace SaleService.VO {
    /// <summary>
    /// 交易员模块下单请求参数
    /// </summary>
    public class OrderConditionVO {
        /// <summary>
        /// Starts at 1, so a fresh request has a side even if BuySell is never set.
        /// </summary>
        private Int16 buySell = 1;
        /// <summary>
        /// Kept as text, and OrderType converts on each get and set. For example, setting 3 stores
        /// "3".
        /// </summary>
        private string orderType = string.Empty;
        /// <summary>
        /// Unlike the other string fields, TST and TI have no initializer and read null until set.
        /// </summary>
        private string TST;
        private string commodityID = string.Empty;
        private double price;
        private long quantity;
        /// <summary>
        /// pendingNO, holdNO and labelID default to empty strings, so an unset reference is empty
        /// rather than null.
        /// </summary>
        private string pendingNO = string.Empty;
        private string holdNO = string.Empty;
        private string labelID = string.Empty;
        /// <summary>
        /// closeMode, price and quantity default to 0.
        /// </summary>
        private Int16 closeMode;
        private string TI;
        /// <summary>
        /// The constructor is empty; all defaults come from the field initializers above.
        /// </summary>
        public OrderConditionVO() {
        }

        #region  BuySell
        /// <summary>
        /// 买卖方向 枚举
        /// </summary>
        public Int16 BuySell {
            get { return buySell; }
            set { buySell = value; }
        }
        #endregion

        #region  OrderType
        /// <summary>
        /// 委托种类 （标准市价、限价、组合市价……）
        /// </summary>
        public Int16 OrderType {
            get { return ConvertType.StrToShort(orderType); }
            set { orderType = value.ToString(); }
        }
        #endregion

        #region  TransactionType
        /// <summary>
        /// 交易品种 (不抛、仅委托、不允许部份委托、允许部份委托)
        /// </summary>
        public Int32 TransactionType {
            // Parses TST with ConvertType.StrToInt on every read. For example, setting 2 stores
            // "2" and returns 2.
            get { return ConvertType.StrToInt(TST); }
            set { TST = value.ToString(); }
        }
        #endregion

        #region  CommodityID

        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID {
            get { return commodityID; }
            set { commodityID = value; }
        }
        #endregion

        #region  PendingNO
        /// <summary>
        /// 转让挂牌单号(目前尚无该功能子类型为1转商品)取当前行情列表中实时推测的用户能进行的下一笔订单的挂牌单号
        /// 如果填写了则以该挂牌单号为准，系统内不从头做匹配(如果填写了挂牌单号，则会影响价格(该次委托的价格以填写的挂牌单号对应的挂牌价格为准))
        /// </summary>
        public string PendingNO {
            get { return pendingNO; }
            set { pendingNO = value; }
        }
        #endregion

        #region  HoldNO
        /// <summary>
        /// 持仓明细号（持仓明细卖出时指定卖出的持仓）
        /// </summary>
        public string HoldNO {
            get { return holdNO; }
            set { holdNO = value; }
        }
        #endregion

        #region  LabelID
        /// <summary>
        /// 商品标签
        /// </summary>
        public string LabelID {
            get { return labelID; }
            set { labelID = value; }
        }
        #endregion

        #region  CloseMode
        /// <summary>
        /// 平仓方式
        /// </summary>
        public Int16 CloseMode {
            get { return closeMode; }
            set { closeMode = value; }
        }
        #endregion

        #region  Price
        /// <summary>
        /// 委托价格
        /// </summary>
        public double Price {
            get { return price; }
            set { price = value; }
        }
        #endregion

        #region  Quantity
        /// <summary>
        /// 委托数量
        /// </summary>
        public long Quantity {
            get { return quantity; }
            set { quantity = value; }
        }
        #endregion

        #region  TimeConsuming

        /// <summary>
        /// Returns TI exactly as stored, with no parsing.
        /// </summary>
        public string TimeConsuming {
            get { return TI; }
            set { TI = value; }
        }

        #endregion

    }
}
