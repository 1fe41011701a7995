/*
 * Builds the directfirm_commodity_query request, which carries only a user ID and a session
 * number. GetResponseVO pairs it with DirectfirmCommodityQueryResponseVO. ToString emits a
 * protocol header followed by the U and SI tags.
 */
using System.Linq;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 商全信息分析请求VO类
    /// </summary>
    public class DirectfirmCommodityQueryRequestVO : RequestVO
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;

        public override ResponseVO GetResponseVO()
        {
            // Returns a new response instance on each call.
            return new DirectfirmCommodityQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The protocol name comes from the enum member's name.
            this.protocolName = EProtocolName.directfirm_commodity_query.ToString();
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
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // The session number is stored as text: 7 becomes "7", and reading parses it with
            // ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // An unset user ID concatenates as empty text and yields <U></U>.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<SI>" + SI + "</SI>");

            return xmlStr.ToString();
        }
    }
}
