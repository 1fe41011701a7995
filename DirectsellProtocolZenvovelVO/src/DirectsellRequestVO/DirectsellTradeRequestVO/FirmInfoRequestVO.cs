/*
 * Builds the firm_info request from a user ID and a session number. GetResponseVO pairs it with
 * FirmInfoResponseVO, and ToString writes a protocol header line followed by the U and SI tags.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 用户资金账户信息请求VO类
    /// </summary>
    public class FirmInfoRequestVO : RequestVO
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
            // Creates a new FirmInfoResponseVO for each call.
            return new FirmInfoResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Assigns the inherited protocol name from the firm_info enum member.
            this.protocolName = EProtocolName.firm_info.ToString();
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
            // Setting 300 stores "300" in SI; the getter parses it back with
            // ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // Unset fields produce empty tags, because null concatenates as empty text.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<SI>" + SI + "</SI>");

            return xmlStr.ToString();
        }
    }
}
