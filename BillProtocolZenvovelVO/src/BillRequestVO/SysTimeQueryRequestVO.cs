using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>
    /// Request for systime_query. It carries only the user and the session id, both held as
    /// strings.
    /// </summary>
    public class SysTimeQueryRequestVO : RequestVO
    {
        #region 需要传输的字段

        /// <summary>
        ///  用户标识
        /// user_id
        /// varchar(20)
        /// 12
        /// N
        /// M
        /// U		/// </summary>
        private string U;

        /// <summary>
        /// session id
        /// session_id
        /// numeric
        /// 10
        /// N
        /// M
        /// SI		/// </summary>
        private string SI;

        #endregion

        /// <summary>
        /// 获取对应的应答值对象
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // Each call builds a new response object, so nothing carries over from an earlier
            // call.
            return new SysTimeQueryResponseVO();
        }

        /// <summary>
        /// 协议是否需要使用安全通道进行传输
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Always true: this request is marked for the secure channel.
            return true;
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The wire name is the enum member's name, so "systime_query" is sent. Renaming the
            // member changes what goes out.
            this.protocolName = EProtocolName.systime_query.ToString(); 
        }

          #region 对外属性

        /// <summary>
        ///  用户标识
        /// user_id
        /// varchar(20)
        /// 12
        /// N
        /// M
        /// U		/// <summary>
        public string UserID
        {
            get { return this.U; }
            set { this.U = value; }
        }

        /// <summary>
        /// session id
        /// session_id
        /// numeric
        /// 10
        /// N
        /// M
        /// SI		/// <summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(this.SI); }
            // Stored as decimal text. Until set, the field stays null.
            set { this.SI = value.ToString(); }
        }


        #endregion

        public override string ToString()
        {
            StringBuilder sb=new StringBuilder();
            // The header line ends in CRLF. A null field prints as an empty tag, for example
            // <SI></SI>.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            sb.Append("<U>" + this.U  + "</U>");
            sb.Append("<SI>" + this.SI + "</SI>");
            return sb.ToString();
        }
    }
}
