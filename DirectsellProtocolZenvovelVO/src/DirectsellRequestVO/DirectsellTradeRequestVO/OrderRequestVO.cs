/*
 * Builds the order request, which places an order with fifteen text fields. These cover the user
 * and commodity, the buy/sell and transfer flags, transfer mode, time, price and holding number,
 * order price and quantity, bill type, TI, session number, a user remark number and order
 * category. Numeric properties store value.ToString() on write and parse back through ConvertType
 * on read; ID-like fields pass through as text. ToString writes a protocol header and then all
 * fifteen tags, in an order that differs from the declarations. GetResponseVO pairs the request
 * with OrderResponseVO.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 用户订单请求VO类
    /// </summary>
    public class OrderRequestVO : RequestVO
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// 买卖标识
        /// </summary>
        private string BS;
        /// <summary>
        /// 转让标识
        /// </summary>
        private string OC;
        /// <summary>
        /// 转让方式
        /// </summary>
        private string CM;
        /// <summary>
        /// 转让时间
        /// </summary>
        private string ST;
        /// <summary>
        /// 转让价格
        /// </summary>
        private string SP;
        /// <summary>
        /// 转让持有编号
        /// </summary>
        private string SH;
        /// <summary>
        /// 商品编号
        /// </summary>
        private string COI;
        /// <summary>
        /// 订单价格
        /// </summary>
        private string OP;
        /// <summary>
        /// 订单量（最小单位）
        /// </summary>
        private string OQ;
        /// <summary>
        /// 提单类型
        /// </summary>
        private string BT;
        /// <summary>
        /// TI is exposed through TimeConsuming as raw text.
        /// </summary>
        private string TI;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;
        /// <summary>
        /// 用户备注标识。用户用来区分订单
        /// </summary>
        private string PN;
        /// <summary>
        /// 订单类别
        /// </summary>
        private string OPT;
        public override ResponseVO GetResponseVO()
        {
            // Returns a new OrderResponseVO on each call.
            return new OrderResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The protocol name is the order enum member's name.
            this.protocolName = EProtocolName.order.ToString();
        }


        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        /// <summary>
        /// 买卖标识
        /// </summary>
        public short BuySell
        {
            get { return ConvertType.StrToShort(BS); }
            // Setting 1 stores "1" in BS; reading parses it with ConvertType.StrToShort.
            set { BS = value.ToString(); }
        }
        /// <summary>
        /// 转让标识
        /// </summary>
        public short OrderTransfer
        {
            get { return ConvertType.StrToShort(OC); }
            // The transfer flag round-trips through its text form in OC.
            set { OC = value.ToString(); }
        }
        /// <summary>
        /// 转让方式
        /// </summary>
        public short TransferMode
        {
            get { return ConvertType.StrToShort(CM); }
            // The transfer mode is stored in CM as text.
            set { CM = value.ToString(); }
        }
        /// <summary>
        /// 转让时间
        /// </summary>
        public short TimeTransferMode
        {
            get { return ConvertType.StrToShort(ST); }
            // The transfer time mode is stored in ST as text.
            set { ST = value.ToString(); }
        }
        /// <summary>
        /// 转让价格
        /// </summary>
        public double TransferPrice
        {
            get { return ConvertType.StrToDouble(SP); }
            // double.ToString() without a format uses the current culture, so SP's text follows
            // that culture's decimal separator. OrderPrice behaves the same way.
            set { SP = value.ToString(); }
        }
        /// <summary>
        /// 转让持有编号
        /// </summary>
        public string TranseferHoldID
        {
            get { return SH; }
            // The transfer holding ID is plain text, emitted under SH.
            set { SH = value; }
        }
        /// <summary>
        /// 提单类型
        /// </summary>
        public short BillOrderType
        {
            get { return ConvertType.StrToShort(BT); }
            // The bill type is stored in BT as text.
            set { BT = value.ToString(); }
        }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        /// <summary>
        /// 订单价格
        /// </summary>
        public double OrderPrice
        {
            get { return ConvertType.StrToDouble(OP); }
            set { OP = value.ToString(); }
        }
        /// <summary>
        /// 订单量（最小单位）
        /// </summary>
        public long OrderQuantity
        {
            // OrderQuantity is stored in OQ as text; setting 1000 stores "1000" and emits
            // <OQ>1000</OQ>.
            get { return ConvertType.StrToLong(OQ); }
            set { OQ = value.ToString(); }
        }
        public string TimeConsuming
        {
            // TI passes through unchanged, with no parsing or formatting.
            get { return TI; }
            set { TI = value; }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // The session number is stored as text and parsed back to a long on every read.
            set { SI = value.ToString(); }
        }
        /// <summary>
        /// 用户备注标识。用户用来区分订单
        /// </summary>
        public string PendingNO
        {
            // The remark number is free text kept in PN and sent under the PN tag.
            get { return PN; }
            set { PN = value; }
        }
        /// <summary>
        /// 订单类别
        /// </summary>
        public short OrderType
        {
            // The order category is stored in OPT as text.
            get { return ConvertType.StrToShort(OPT); }
            set { OPT = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            // Tag order is U, COI, BS, OC, CM, ST, SP, SH, OP, OQ, BT, TI, SI, PN, OPT. Any unset
            // field concatenates as empty text and gives an empty tag.
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<COI>" + COI + "</COI>");
            xmlStr.Append("<BS>" + BS + "</BS>");
            xmlStr.Append("<OC>" + OC + "</OC>");
            xmlStr.Append("<CM>" + CM + "</CM>");
            xmlStr.Append("<ST>" + ST + "</ST>");
            xmlStr.Append("<SP>" + SP + "</SP>");
            xmlStr.Append("<SH>" + SH + "</SH>");
            xmlStr.Append("<OP>" + OP + "</OP>");
            xmlStr.Append("<OQ>" + OQ + "</OQ>");
            xmlStr.Append("<BT>" + BT + "</BT>");
            xmlStr.Append("<TI>" + TI + "</TI>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            xmlStr.Append("<PN>" + PN + "</PN>");
            xmlStr.Append("<OPT>" + OPT + "</OPT>");
            return xmlStr.ToString();
        }
    }
}
