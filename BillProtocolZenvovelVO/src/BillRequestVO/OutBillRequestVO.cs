using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>
    /// Request for out_bill. IN and TEL are encrypted when set. Every other field is stored as
    /// given.
    /// </summary>
    public class OutBillRequestVO : RequestVO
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
        /// 单据编号
        /// bill_id
        /// numeric
        /// 9
        /// Y
        /// M
        /// BII		/// </summary>
        private string BII;

        /// <summary>
        /// 姓名
        /// dispatch_person
        /// varchar(20)
        /// 20
        /// Y
        /// C
        /// DP		/// </summary>
        private string DP;

        /// <summary>
        /// 身份证号
        /// id_no
        /// varchar(20)
        /// 12
        /// Y
        /// S
        /// IN		/// </summary>
        private string IN;

        /// <summary>
        /// 提货类型（1-送货上门，3-自取）
        /// out_type
        /// numeric
        /// 1（1 汉字换算）
        /// Y
        /// M
        /// OAT		/// </summary>
        private string OAT;

        /// <summary>
        /// 提货地点
        /// dispatch_address
        /// varchar(80)
        /// 80
        /// Y
        /// C
        /// DA		/// </summary>
        private string DA;

        /// <summary>
        /// 邮编
        /// post_code
        /// varchar(20)
        /// 15
        /// Y
        /// S
        /// PC		/// </summary>
        private string PC;

        /// <summary>
        /// 电话
        /// telephone
        /// varchar(20)
        /// 30
        /// Y
        /// S
        /// TEL		/// </summary>
        private string TEL;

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
            return new OutBillResponseVO();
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
            // The wire name is the enum member's name, so "out_bill" is sent. Renaming the member
            // changes what goes out.
            this.protocolName = EProtocolName.out_bill.ToString(); 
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
        /// 单据编号
        /// bill_id
        /// numeric
        /// 9
        /// Y
        /// M
        /// BII		/// <summary>
        public long BillID
        {
            get { return ConvertType.StrToLong(this.BII); }
            // The bill id is stored as decimal text, so 1024 becomes "1024".
            set { this.BII = value.ToString(); }
        }

        /// <summary>
        /// 姓名
        /// dispatch_person
        /// varchar(20)
        /// 20
        /// Y
        /// C
        /// DP		/// <summary>
        public string UserName
        {
            get { return this.DP; }
            set { this.DP = value; }
        }

        /// <summary>
        /// 身份证号
        /// id_no
        /// varchar(20)
        /// 12
        /// Y
        /// S
        /// IN		/// <summary>
        public string UserIDNO
        {
            get { return this.IN; }
            // Stores the DESCrypt result, not the value passed in. The getter returns that
            // encrypted text, so copying UserIDNO into another request's UserIDNO would encrypt it
            // twice.
            set { this.IN = Crypt.Util.DESCrypt.Encrypt(value); }
        }

        /// <summary>
        /// 提货类型（1-送货上门，3-自取）
        /// out_type
        /// numeric
        /// 1（1 汉字换算）
        /// Y
        /// M
        /// OAT		/// <summary>
        public short OutBillType
        {
            get { return ConvertType.StrToShort( this.OAT ); }
            // Per the field note, 1 is home delivery and 3 is self pickup. The value is stored
            // without checking against these.
            set { this.OAT = value.ToString(); }
        }

        /// <summary>
        /// 提货地点
        /// dispatch_address
        /// varchar(80)
        /// 80
        /// Y
        /// C
        /// DA		/// <summary>
        public string TakeGoodsAddress
        {
            get { return this.DA; }
            set { this.DA = value; }
        }

        /// <summary>
        /// 邮编
        /// post_code
        /// varchar(20)
        /// 15
        /// Y
        /// S
        /// PC		/// <summary>
        public string PostCode
        {
            get { return this.PC; }
            set { this.PC = value; }
        }

        /// <summary>
        /// 电话
        /// telephone
        /// varchar(20)
        /// 30
        /// Y
        /// S
        /// TEL		/// <summary>
        public string TelPhone
        {
            get { return this.TEL; }
            // Like UserIDNO, this keeps only the encrypted form, and the getter returns it.
            set { this.TEL = Crypt.Util.DESCrypt.Encrypt(value); }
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
            // Writes U, SI, BII, OAT, DP, DA and PC only. IN and TEL never appear in this text.
            StringBuilder sb=new StringBuilder();
            // The header line ends in CRLF, and the tags follow on one line. A null protocolName
            // prints as bare hashes.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A null field concatenates as empty, giving tags such as <PC></PC>.
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<SI>" + this.SI + "</SI>");
            sb.Append("<BII>" + this.BII + "</BII>");
            sb.Append("<OAT>" + this.OAT + "</OAT>");
            sb.Append("<DP>" + this.DP + "</DP>");
            sb.Append("<DA>" + this.DA + "</DA>");
            sb.Append("<PC>" + this.PC + "</PC>");
            return sb.ToString();
        }
    }
}
