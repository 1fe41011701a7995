/*
 * Carries a request naming one bill by BII for a user and session, with all three values kept as
 * text. GetResponseVO pairs it with a new LogoutBillResponseVO. SetProtocolName tags it
 * logout_bill, and ToString prints the header followed by U, SI and BII.
 */
using System;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;

namespace BillProtocol.Zenvovel.VO.BillRequestVO
{
    /// <summary>仓单注销请求类LogoutBillRequestVO.cs
    /// 
    /// 功能描述：仓单注销请求信息结构
    /// </summary>
    public class LogoutBillRequestVO : RequestVO
    {
        /// <summary>U――用户ID
        /// </summary>
        private String U;
        /// <summary>BII――仓单ID
        /// </summary>
        private String BII;
        /// <summary>SI――会话编号
        /// </summary>
        private String SI;

        /// <summary>
        /// 获取与请求VO对应的响应VO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // Each call returns a fresh response instance of the matching type.
            BillProtocol.Zenvovel.VO.BillResponseVO.LogoutBillResponseVO responseVO = new LogoutBillResponseVO();
            return responseVO;
        }
        /// <summary>
        /// 判断请求是否发送给指定的URL
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true for all field values.
            return true;
        }

        /// <summary>给protocolName赋值
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.logout_bill.ToString();
        }

        /// <summary>U――用户ID
        /// </summary>
        public string UserID
        {
            set { this.U = value; }
            get { return U; }
        }
        /// <summary>BII――仓单ID
        /// </summary>
        public long BilID
        {
            // The bill ID round-trips through text, so 12 is stored as "12" and parsed back by
            // ConvertType.StrToLong.
            set { this.BII = value.ToString(); }
            get { return ConvertType.StrToLong(BII); }
        }
        /// <summary>SI――会话编号
        /// </summary>
        public long SessionID
        {
            set { this.SI = value.ToString(); }
            get { return ConvertType.StrToLong(SI); }
        }

        /// <summary>重载ToString函数
        /// </summary>
        /// <returns>数据的字符串描述</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########" + "\r\n");
            sb.Append("<U>" + U + "</U>");
            sb.Append("<SI>" + SI + "</SI>");
            // BII is emitted after U and SI; a null value leaves an empty element.
            sb.Append("<BII>" + BII + "</BII>");
            return sb.ToString();
        }

    }
}
