/*
 * Builds the market_info_query request from a user ID and a session number. GetResponseVO pairs it
 * with MarketInfoQueryResponseVO, and ToString writes a protocol header line followed by the U and
 * SI tags.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 交易市场信息分析请求VO类
    /// </summary>
    public class MarketInfoQueryRequestVO : RequestVO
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
            // Creates a new MarketInfoQueryResponseVO each time it is called.
            return new MarketInfoQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Sets the protocol name from the market_info_query enum member.
            this.protocolName = EProtocolName.market_info_query.ToString();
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
            // Setting 21 stores "21"; reading parses SI with ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // An unset field becomes an empty tag, since null concatenates as empty text.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            return xmlStr.ToString();
        }
    }
}
