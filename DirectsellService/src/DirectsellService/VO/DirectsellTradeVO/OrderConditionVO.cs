/*
 * Holds the parameters of an entrustment order: direction, commodity, price, quantity, conversion
 * options, order type and pending number. Most fields are typed directly and their properties just
 * read and write them. Only OrderType keeps a string and converts it through ConvertType on each
 * access. A fresh object is a buy with conversion flag 1, zero price and quantity, and transfer
 * contract "0".
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;
using SYSCommon;
using DirectsellService;
using SYSCommon.Library;

namespace DirectsellService.VO.DirectsellTradeVO
{
    /// <summary>
    /// 委托条件类
    /// </summary>
    public class OrderConditionVO
    {
        /// <summary>
        /// Defaults to 1, so an order whose direction is never set goes out with buy-sell value 1.
        /// </summary>
        private short buySell = 1;
        private short orderTransfer = 1;
        /// <summary>
        /// Zero by default, which the TransferMode doc lists as no conversion. timeTransferMode
        /// likewise starts at 0, meaning no time conversion.
        /// </summary>
        private short transferMode;
        private string commodityID = string.Empty;
        private short timeTransferMode;
        private double transferPrice;
        private double price;
        private long quantity;
        /// <summary>
        /// Defaults to "0" and is stored as given. Splitting several contract numbers is left to
        /// whoever reads it.
        /// </summary>
        private string transferHoldNO = "0";
        /// <summary>
        /// A plain short with no range check, so values other than 0 and 1 are accepted as they
        /// are.
        /// </summary>
        private short billOrderType;//订单类型，0自营委托，1代理委托
        /// <summary>
        /// TI and PN have no default and stay null until assigned.
        /// </summary>
        private string TI;//时间
        private string PN;//挂盘号
        /// <summary>
        /// Null until set, so reading OrderType before it is assigned passes null to
        /// ConvertType.StrToShort.
        /// </summary>
        private string OPT;//类型（定价提货，远期）

       /// <summary>
       /// 买卖类型
       /// </summary>
        public short BuySell
        {
            get
            {
                return buySell;
            }
            set
            {
                buySell = value;
            }
        }
        /// <summary>
        /// 委托转化标志
        /// </summary>
        public short OrderTransfer
        {
            get
            {
                return orderTransfer;
            }
            set
            {
                orderTransfer = value;
            }
        }
        /// <summary>
        /// 转化方式
        /// 0：不转换
        /// 1：转市价
        /// 2：转即时
        /// 3：转买进价
        /// 4：转卖出价
        /// </summary>
        public short TransferMode
        {
            get
            {
                return transferMode;
            }
            set
            {
                transferMode = value;
            }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get
            {
                return commodityID;
            }
            set
            {
                commodityID = value;
            }
        }
        /// <summary>
        /// 时间转化方式
        /// 0:不转
        /// 1：转闭市
        /// 2：转指定时间
        /// </summary>
        public short TimeTransferMode
        {
            get
            {
                return timeTransferMode;
            }
            set
            {
                timeTransferMode = value;
            }
        }
        /// <summary>
        /// 转化为指定时间对应的时间戳
        /// </summary>
        public double TransferPrice
        {
            get
            {
                return transferPrice;
            }
            set
            {
                transferPrice = value;
            }
        }
        /// <summary>
        /// 转化为订货单时需要该属性值,可以转多笔
        /// 以DELIMITER_FIELD1分割的多个合同编号
        /// </summary>
        public string TransferHoldNO
        {
            get
            {
                return transferHoldNO;
            }
            set
            {
                transferHoldNO = value;
            }
        }
        /// <summary>
        /// 委托价
        /// </summary>
        public double Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }
        /// <summary>
        /// 委托量
        /// </summary>
        public long Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }

        /// <summary>
        /// 订单类型:0自营委托，1代理委托
        /// </summary>
        public short BillOrderType
        {
            get
            {
                return this.billOrderType;
            }
            set
            {
                this.billOrderType = value;
            }
        }

        /// <summary>
        /// 时间
        /// </summary>
        public string TimeConsuming
        {
            get { return TI; }
            set { TI = value; }
        }

        /// <summary>
        /// 挂盘号
        /// </summary>
        public string PendingNO
        {
            get { return PN; }
            set { PN = value; }
        }

        /// <summary>
        /// 类型
        /// 1：定价提货
        /// 2：定价订货
        /// 3：远期交收
        /// 4：远期订货
        /// </summary>
        public short OrderType
        {
            // Parsed on every read from the text the setter stored: setting 3 stores "3", and
            // reading it returns 3 again.
            get { return ConvertType.StrToShort(OPT); }
            set { OPT = value.ToString(); }
        }

    }
}
