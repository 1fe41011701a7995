/*
 * Carries only a user and a session for the systime_query protocol, kept as the text ToString
 * prints. GetResponseVO supplies a new SysTimeQueryResponseVO for the reply.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 系统状态查询接口
    /// </summary>
    public class SysTimeQueryRequestVO : RequestVO
    {
        private string U;
        public string UserID { get { return this.U; } set { this.U = value; } }
        private string SI;
        /// <summary>
        /// Setting SessionID to 77 stores "77" in SI; each read parses SI again with
        /// UtilCommon.ConvertType.StrToLong.
        /// </summary>
        public long SessionID { get { return UtilCommon.ConvertType.StrToLong(this.SI); } set { this.SI = value.ToString(); } }

        public override ResponseVO GetResponseVO()
        {
            return new ReportResponseVO.SysTimeQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.systime_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + this.U + "</U>");
            // The output is the header line followed by <U> and <SI>; either field left null
            // prints as an empty tag pair.
            sb.Append("<SI>" + this.SI + "</SI>");
            return sb.ToString();
        }
    }
}
