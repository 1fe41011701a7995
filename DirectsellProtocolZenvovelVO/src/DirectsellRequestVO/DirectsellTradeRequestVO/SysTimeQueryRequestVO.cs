/*
 * Builds the systime_query request from a user ID, a session number and an EC text value.
 * GetResponseVO pairs it with SysTimeQueryResponseVO, and ToString writes a protocol header
 * followed by the U, SI and EC tags.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 系统时间分析请求VO类
    /// </summary>
    public class SysTimeQueryRequestVO : RequestVO
    {

        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;
        private string EC;
        public override ResponseVO GetResponseVO()
        {
            // Creates a new SysTimeQueryResponseVO on each call.
            return new SysTimeQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Sets the protocol name from the systime_query enum member.
            this.protocolName = EProtocolName.systime_query.ToString();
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
            // Setting 3 stores "3"; reading parses it with ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }
        public string EncryptCode
        {
            // EncryptCode is stored and returned as raw text, with no processing in this class.
            get { return EC; }
            set { EC = value; }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // Appends U, SI, EC in that order; any null field becomes an empty tag.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            xmlStr.Append("<EC>" + EC + "</EC>");
            return xmlStr.ToString();
        }
    }
}
