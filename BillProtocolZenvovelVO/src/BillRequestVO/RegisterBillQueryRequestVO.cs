using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>
    /// Request for register_bill_query. Every wire field is a string, and the typed properties
    /// convert on each get and set. Unset fields stay null.
    /// </summary>
    public class RegisterBillQueryRequestVO : RequestVO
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
        /// 当前第几页
        /// page_num
        /// numeric
        /// 7
        /// N
        /// M
        /// PN		/// </summary>
        private string PN;

        /// <summary>
        /// 每页显示数量
        /// page_size
        /// numeric
        /// 7
        /// N
        /// M
        /// PS		/// </summary>
        private string PS;

        /// <summary>
        /// 排序字段
        /// sort_filed
        /// varchar(20)
        /// 12
        /// N
        /// M
        /// SF		/// </summary>
        private string SF;

        /// <summary>
        /// 是否升序（0-否，1-是）
        /// is_asc_desc
        /// numeric
        /// 4
        /// N
        /// M
        /// ISD		/// </summary>
        private string ISD;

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
            return new RegisterBillQueryResponseVO();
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
            // The wire name is the enum member's name, so "register_bill_query" is sent. Renaming
            // the member changes what goes out.
            this.protocolName = EProtocolName.register_bill_query.ToString(); 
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
        /// 当前第几页
        /// page_num
        /// numeric
        /// 7
        /// N
        /// M
        /// PN		/// <summary>
        public long CurrentPag
        {
            get { return ConvertType.StrToLong(this.PN); }
            // Stored as decimal text, so page 3 becomes "3".
            set { this.PN = value.ToString(); }
        }

        /// <summary>
        /// 每页显示数量
        /// page_size
        /// numeric
        /// 7
        /// N
        /// M
        /// PS		/// <summary>
        public long PagNum
        {
            get { return ConvertType.StrToLong(this.PS); }
            // Page size is stored as text the same way, so 20 becomes "20".
            set { this.PS = value.ToString(); }
        }

        /// <summary>
        /// 排序字段
        /// sort_filed
        /// varchar(20)
        /// 12
        /// N
        /// M
        /// SF		/// <summary>
        public string SortFiled
        {
            get { return this.SF; }
            set { this.SF = value; }
        }

        /// <summary>
        /// 是否升序（0-否，1-是）
        /// is_asc_desc
        /// numeric
        /// 4
        /// N
        /// M
        /// ISD		/// <summary>
        public short IsAscDesc
        {
            get { return ConvertType.StrToShort(this.ISD); }
            // Per the field note, 1 means ascending and 0 does not. Other short values are stored
            // unchecked.
            set { this.ISD = value.ToString(); }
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
            set { this.SI = value.ToString(); }
        }


        #endregion
        
        public override string ToString()
        {
            StringBuilder sb=new StringBuilder();
            // The header line ends in CRLF, and the tags follow on one line with no separators. A
            // null protocolName prints as bare hashes.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A null field concatenates as empty, so an unset field shows as an empty tag such as
            // <U></U>.
            sb.Append("<U>" + this.U  + "</U>");
            // SI is written second, ahead of the paging fields, which is not the declaration
            // order.
            sb.Append("<SI>" + this.SI + "</SI>");
            sb.Append("<PN>" + this.PN + "</PN>");
            sb.Append("<PS>" + this.PS + "</PS>");
            sb.Append("<SF>" + this.SF + "</SF>");
            sb.Append("<ISD>" + this.ISD + "</ISD>");
            return sb.ToString();
        }
    }
}
