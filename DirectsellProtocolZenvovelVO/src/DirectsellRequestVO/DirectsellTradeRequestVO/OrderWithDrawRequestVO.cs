/*
 * Builds the order_wd request, which withdraws an order identified by its order number for a given
 * user and session. GetResponseVO pairs it with OrderWithDrawResponseVO, and ToString writes a
 * protocol header followed by the U, ON and SI tags.
 */
using System.Linq;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 订单撤销请求VO类
    /// </summary>
    public class OrderWithDrawRequestVO : RequestVO
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// 订单编号
        /// </summary>
        private string ON;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;

        public override ResponseVO GetResponseVO()
        {
            // Each call creates a new OrderWithDrawResponseVO.
            return new OrderWithDrawResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Sets the protocol name from the order_wd enum member.
            this.protocolName = EProtocolName.order_wd.ToString();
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
        /// 订单编号
        /// </summary>
        public string OrderNo
        {
            get { return ON; }
            // The order number is plain text, passed unchanged into the ON tag.
            set { ON = value; }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // Setting 15 stores "15"; the getter parses SI back with ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // Appends U, ON, SI in that order; null values produce empty tags.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<ON>" + ON + "</ON>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            return xmlStr.ToString();
        }
    }
}
