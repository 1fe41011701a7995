/*
 * Builds the query request for the delivery details of one notice under a member account, and
 * writes its fields as tag pairs for logging. The fields are stored as text. The numeric session
 * property converts to and from that text, GetResponseVO names the reply type to expect, and
 * ToString writes a header carrying protocolName, then the U, SI and DAI tags in that order.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 延期交收通知单查询
    /// </summary>
    public class DelayorderdlvrpropReportQueryRequestVO : RequestVO
    {
        private string U;//会员帐号
        private string DAI;//通知单交货仓单
        private string SI;//SessionID

        /// <summary>
        /// 会员帐号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }        
        /// <summary>
        /// OrderNO
        /// </summary>
        public string OrderNO
        {
            // OrderNO reads and writes DAI, so the value set here is what appears inside the DAI
            // tag.
            get { return DAI; }
            set { DAI = value; }
        }
        /// <summary>
        /// SessionID
        /// </summary>
        public long SessionID
        {
            // The stored text is parsed on each read; the setter stores the number's decimal text,
            // so -1 is stored as "-1".
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
      
        /// <summary>
        /// 获取响应的VO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // Each call returns a new reply object, which pairs this request with its response
            // type.
            return new DelayorderdlvrpropReportQueryResponseVO();
        }
        /// <summary>
        /// 验证是否安全访问
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Returns true for every instance, whatever the field values.
            return true;
        }
        /// <summary>
        /// 设置请求协议
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.delayorderdlvrprop_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // A null field concatenates as empty text, so an unset DAI prints as <DAI></DAI>. The
            // tags follow one another with no separator.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            //会员帐号	是String	会员帐号
            sb.Append("<U>" + this.U + "</U>");
            //默认值-1，表示不验证会话的唯一性。会话ID	是Long	Session ID
            sb.Append("<SI>" + this.SI + "</SI>");
            //	交货仓单	是	String	当查询某对交货配对时有此项
            sb.Append("<DAI>" + this.DAI + "</DAI>");

            return sb.ToString();
        }
    }
}
