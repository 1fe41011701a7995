/*
 * Holds a funds transfer between two fund pools. Every value is kept as a private string, and the
 * public properties expose typed views: a long is turned into text with ToString when set and
 * parsed back with ConvertType.StrToLong when read. The three overrides tie the request to
 * FundsTransferResponseVO, the funds_transfer protocol name and the secure channel flag.
 */
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;

namespace BankProtocol.Zenvovel.VO.BankRequestVO
{
    /// <summary>
    /// 资金划转请求（funds_transfer）
    /// </summary>
    public class FundsTransferRequestVO : RequestVO
    {
        #region 需要传输的字段

        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;

        /// <summary>
        /// 划出资金池编号
        /// </summary>
        private string OFPN;

        /// <summary>
        /// 划入资金池编号
        /// </summary>
        private string IFPN;

        /// <summary>
        /// 划转金额
        /// </summary>
        private string TM;

        /// <summary>
        /// 资金密码
        /// </summary>
        private string FP;

        /// <summary>
        /// 会话编号
        /// </summary>
        private string SI;

        #endregion

        /// <summary>
        /// 获取对应的应答值对象
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            // A new response object is created on every call, so no response state is shared
            // between requests.
            return new FundsTransferResponseVO();
        }

        /// <summary>
        /// 协议是否需要使用安全通道进行传输
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Fixed at true: this request asks for the secure channel whatever its field values
            // are.
            return true;
        }

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member's name, not its numeric value, becomes protocolName, so renaming the
            // member changes the protocol name.
            this.protocolName = EProtocolName.funds_transfer.ToString();
        }

        #region 对外属性

        /// <summary>
        /// 用户编号（U）
        /// </summary>
        public string UserID
        {
            get { return this.U; }
            set { this.U = value; }
        }

        /// <summary>
        /// 划出资金池编号（OFPN）
        /// </summary>
        public long OutFundspoolNumber
        {
            // Pool numbers are typed as long but stored as text: setting 42 stores "42", and the
            // getter parses it back through StrToLong.
            get { return ConvertType.StrToLong(this.OFPN); }
            set { this.OFPN = value.ToString(); }
        }

        /// <summary>
        /// 划入资金池编号（IFPN）
        /// </summary>
        public long InFundspoolNumber
        {
            get { return ConvertType.StrToLong(this.IFPN); }
            set { this.IFPN = value.ToString(); }
        }

        /// <summary>
        /// 划转金额（TM）
        /// </summary>
        public string TransferMoney
        {
            // The amount stays a plain string with no conversion, so its format is exactly what
            // the caller supplies.
            get { return this.TM; }
            set { this.TM = value; }
        }

        /// <summary>
        /// 资金密码（FP）
        /// </summary>
        public string FundPassword
        {
            get { return this.FP; }
            set { this.FP = value; }
        }

        /// <summary>
        /// 会话编号（SI）
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(this.SI); }
            set { this.SI = value.ToString(); }
        }

        #endregion
    }
}
