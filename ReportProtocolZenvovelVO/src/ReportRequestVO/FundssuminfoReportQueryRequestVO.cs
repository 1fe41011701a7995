/*
 * Collects the trading account, date range and session for a funds summary report query and turns
 * them into tagged text. All four values are kept as strings. Only SessionID is numeric on the
 * outside and converts to and from the stored text. SetProtocolName fills the inherited
 * protocolName, and ToString prints it as a header before one element per field.
 */
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class FundssuminfoReportQueryRequestVO : RequestVO
    {
        #region 私有成员
        private string U;    //交易账号
        private string ST;  //开始时间
        private string ET;  //结束时间
        private string SI;  ///Session标识
        #endregion

        #region 公用属性
        /// <summary>
        /// 交易账号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }


        /// <summary>
        ///开始时间
        /// </summary>
        public string StartDate
        {
            get { return ST; }
            set { ST = value; }
        }

        /// <summary>
        ///结束时间
        /// </summary>
        public string EndDate
        {
            get { return ET; }
            set { ET = value; }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public long SessionID
        {
            // Parsing of SI is left to ConvertType.StrToLong, also when SI is still null.
            get { return ConvertType.StrToLong(SI); }
            // Stores the decimal text, so SessionID = 42 gives SI = "42".
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // A new response object of the paired type is created on every call.
            return new FundssuminfoReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Always true here, whatever the fields hold.
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.fundssuminfo_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Header with protocolName framed by ten '#' on each side, then CRLF.
            sb.Append("##########" + protocolName + "##########\r\n");
            // An unset field is null, and concatenation turns it into an empty element such as
            // <ST></ST>.
            sb.Append("<U>" + U + "</U>");
            // Output order is U, SI, ET, ST.
            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<ET>" + ET + "</ET>");
            sb.Append("<ST>" + ST + "</ST>");

            return sb.ToString();
        }
    }
}
