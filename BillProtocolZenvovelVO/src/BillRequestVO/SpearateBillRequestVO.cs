using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>
    /// Request for separate_bill. It names one bill and the quantities to split it into, all held
    /// as strings.
    /// </summary>
    public class SpearateBillRequestVO : RequestVO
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
        /// 单据ID
        /// bill_id
        /// numeric
        /// 9
        /// Y
        /// M
        /// BII		/// </summary>
        private string BII;

        /// <summary>
        /// 拆分分量
        /// split_qty
        /// varchar(100)
        /// 50
        /// Y
        /// C
        /// SBQ		/// </summary>
        private string SBQ;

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
            return new SpearateBillResponseVO();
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
            // The wire name comes from the enum member, spelled "separate_bill", not from the
            // class name. Renaming the member changes what goes out.
            this.protocolName = EProtocolName.separate_bill.ToString(); 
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
        /// 单据ID
        /// bill_id
        /// numeric
        /// 9
        /// Y
        /// M
        /// BII		/// <summary>
        public long BilID
        {
            get { return ConvertType.StrToLong(this.BII); }
            // Stored as decimal text, so bill 1024 becomes "1024".
            set { this.BII = value.ToString(); }
        }

        /// <summary>
        /// 拆分分量
        /// split_qty
        /// varchar(100)
        /// 50
        /// Y
        /// C
        /// SBQ		/// <summary>
        public string SplitBillQty
        {
            get { return this.SBQ; }
            // Kept as free text and passed through unparsed. Its format is not checked here.
            set { this.SBQ = value; }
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
            // The header line ends in CRLF, and the tags follow on one line. Null fields print as
            // empty tags, for example <SBQ></SBQ>.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            sb.Append("<U>" + this.U  + "</U>");
            sb.Append("<SI>" + this.SI + "</SI>");
            sb.Append("<BII>" + this.BII + "</BII>");
            sb.Append("<SBQ>" + this.SBQ + "</SBQ>");
            return sb.ToString();
        }
    }
}
