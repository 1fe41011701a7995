/*
 * Carries only a user and a session for the fundspool_info_query protocol, holding both as the
 * text that ToString prints. GetResponseVO supplies a new FundPoolQueryResponseVO for the reply.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 通用资金池信息查询协议VO类
    /// </summary>
    public class FundPoolQueryRequestVO : RequestVO
    {
        private string U;
        public string UserID { get { return this.U; } set { this.U = value; } }
        private string SI;
        /// <summary>
        /// SessionID 1024 is kept as "1024" in SI and parsed again on each read; an SI never set
        /// prints as &lt;SI&gt;&lt;/SI&gt; because a null string concatenates as empty.
        /// </summary>
        public long SessionID { get { return UtilCommon.ConvertType.StrToLong(this.SI); } set { this.SI = value.ToString(); } }

        public override ResponseVO GetResponseVO()
        {
            return new ReportResponseVO.FundPoolQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.fundspool_info_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<SI>" + this.SI + "</SI>");
            return sb.ToString();

        }
    }
}
