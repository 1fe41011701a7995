/*
 * Builds the sysstatus_query request from a user ID and a session number. GetResponseVO pairs it
 * with SystemStatusQueryResponseVO, and ToString writes a protocol header followed by the U and SI
 * tags.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 系统状况信号分析请求VO类
    /// </summary>
    public class SystemStatusQueryRequestVO : RequestVO
    {
        #region Var
        /// <summary>
        /// 编号
        /// </summary>
        private string U;

        /// <summary>
        /// 编号
        /// </summary>
        private string SI;
        #endregion

        #region Property
        /// <summary>
        /// 编号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        /// <summary>
        /// 编号
        /// </summary>
        public long SessionID
        {
            // The session number is stored as text; 11 becomes "11" and is parsed back with
            // ConvertType.StrToLong.
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        #region Method
        public override ResponseVO GetResponseVO()
        {
            // Returns a new SystemStatusQueryResponseVO on every call.
            return new SystemStatusQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The protocol name comes from the sysstatus_query enum member and heads the ToString
            // output.
            this.protocolName = EProtocolName.sysstatus_query.ToString();
        }


        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // A null user ID or session text yields an empty tag, since null concatenates as empty
            // text.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            return xmlStr.ToString();
        }
        #endregion
    }
}
