/*
 * Builds the my_order_query request from a user ID, an update time and a session number.
 * GetResponseVO pairs it with OrderQueryResponseVO, and ToString writes a protocol header followed
 * by the U, UT and SI tags. Only the session number converts between long and text.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 用户订单分析请求VO类
    /// </summary>
    public class OrderQueryRequestVO : RequestVO
    {

        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// 更新时间
        /// </summary>
        private string UT;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;
        public override ResponseVO GetResponseVO()
        {
            // A new OrderQueryResponseVO is returned on every call.
            return new OrderQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Sets the protocol name from the my_order_query enum member.
            this.protocolName = EProtocolName.my_order_query.ToString();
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
        /// 更新时间
        /// </summary>
        public string UpdateTime
        {
            get { return UT; }
            // The update time is stored as raw text and sent unchanged in the UT tag.
            set { UT = value; }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // Setting 77 stores "77"; the getter parses it back with ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // Appends U, UT, SI in that order; null fields become empty tags.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<UT>" + UT + "</UT>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            return xmlStr.ToString();
        }
    }
}
