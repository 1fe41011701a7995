/*
 * Holds a lookup keyed by one order number for a single user and session, with no paging, sorting
 * or dates. All three values are stored as strings. ToString writes a header carrying the protocol
 * name from SetProtocolName, followed by the U, SI and DAI tags. GetResponseVO pairs this request
 * with DirectsellDelayorderdlvrpropReportQueryResponseVO.
 */
using System;
using UtilCommon;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    ///说明:非标直接清算，[查询]延期交收选择V92-15   功能号：10819
    ///修改日期:2012-11-08
    /// </summary>
    public class DirectsellDelayorderdlvrpropReportQueryRequestVO : RequestVO
    {
        #region 所有属性
        /// <summary>
        /// 用户号
        /// <para>XML属性名称：U</para>
        /// </summary>
        private String U;
        /// <summary>
        /// 委托序号
        /// <para>XML属性名称：DAI</para>
        /// </summary>
        private String DAI;
        /// <summary>
        /// 登陆成功返回的会话ID
        /// <para>XML属性名称：SI</para>
        /// </summary>
        private String SI;
        //下面设置各属性访问器
        /// <summary>
        /// 用户ID
        /// </summary>
        public String UserID
        {
            get { return U; } set { U = value; }
        }
        /// <summary>
        /// 委托序号
        /// </summary>
        public String OrderNO
        {
            // The order number is passed through as raw text with no parsing, so any string set
            // here appears unchanged inside <DAI>.
            get { return DAI; } set { DAI = value; }
        }
        /// <summary>
        /// 会话ID
        /// </summary>
        public long SessionID
        {
            // SI stores the long's decimal text and is parsed back through ConvertType.StrToLong
            // on every read.
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }

		#endregion

        /***方法列表***/
        /// <summary>
        /// 对应配置文件中命令号的具体协议
        /// <para>会返回<see cref="DirectsellDelayorderdlvrpropReportQueryResponseVO">DirectsellDelayorderdlvrpropReportQueryResponseVO</see>对象</para>
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            // Returns a fresh response object per call.
            return new DirectsellDelayorderdlvrpropReportQueryResponseVO();
        }
		public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        /// <summary>
        /// 设置本协议的协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member name directselldelayorderdlvrprop_report_query becomes the header
            // text.
            this.protocolName = EProtocolName.directselldelayorderdlvrprop_report_query.ToString();
        }
        /// <summary>
        /// <para>把本类转换为XML格式字符串</para>
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // Fields that were never set are null and are written as empty tags such as
            // <DAI></DAI>.
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<SI>" + this.SI + "</SI>");
            sb.Append("<DAI>" + this.DAI + "</DAI>");
            return sb.ToString();
        }
    }
}
