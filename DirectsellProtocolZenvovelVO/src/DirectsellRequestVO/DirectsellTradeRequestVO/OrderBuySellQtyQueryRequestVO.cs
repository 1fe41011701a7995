/*
 * Builds the query_buyorsell_quantity request from a user ID, a commodity ID, a buy/sell flag, a
 * transfer flag, a price and a session number. Unlike most requests here, every field starts as
 * string.Empty, and SessionID is a plain string property, not a long. ToString writes a protocol
 * header and then U, COI, BS, OC, P and SI in that order. GetResponseVO pairs the request with
 * OrderBuySellQtyQueryResponseVO.
 */
using System.Linq;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 订单买卖量分析请求VO类
    /// </summary>
    public class OrderBuySellQtyQueryRequestVO : RequestVO
    {
        #region Var
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U = string.Empty;
        /// <summary>
        /// 商品编号
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        /// 买卖标志
        /// </summary>
        private string BS = string.Empty;
        /// <summary>
        /// 订单转让标志
        /// </summary>
        private string OC = string.Empty;
        /// <summary>
        /// 定价方式
        /// </summary>
        private string P = string.Empty;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI = string.Empty;
        #endregion

        #region Property
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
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
        /// 买卖标志
        /// </summary>
        public short BuySell
        {
            get { return ConvertType.StrToShort(BS); }
            // Setting 2 stores "2"; the getter parses BS back to a short through
            // ConvertType.StrToShort.
            set { BS = value.ToString(); }
        }
        /// <summary>
        /// 订单转让标志
        /// </summary>
        public short OrderTransfer
        {
            get { return ConvertType.StrToShort(OC); }
            // The transfer flag is stored in OC as text and emitted under the OC tag.
            set { OC = value.ToString(); }
        }
        /// <summary>
        /// 定价方式
        /// </summary>
        public double Price
        {
            get { return ConvertType.StrToDouble(P); }
            // double.ToString() without a format follows the current culture, so the text in P
            // uses that culture's decimal separator.
            set { P = value.ToString(); }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public string SessionID
        {
            // The session number is kept and exposed as text, with no numeric conversion in this
            // class.
            get { return SI; }
            set { SI = value; }
        }
        #endregion

        #region Method
        public override ResponseVO GetResponseVO()
        {
            // Returns a new OrderBuySellQtyQueryResponseVO on every call.
            return new OrderBuySellQtyQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The protocol name comes from the query_buyorsell_quantity enum member.
            this.protocolName = EProtocolName.query_buyorsell_quantity.ToString();
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            // Tags follow the field order: U, COI, BS, OC, P, SI.
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<COI>" + COI + "</COI>");
            xmlStr.Append("<BS>" + BS + "</BS>");
            xmlStr.Append("<OC>" + OC + "</OC>");
            xmlStr.Append("<P>" + P + "</P>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            return xmlStr.ToString();
        }
        #endregion
    }
}
