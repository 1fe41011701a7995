/*
 * Carries the user, session, paging, sorting and date-range values for one report query, each kept
 * as a string. Typed properties convert between those strings and int, long or short on every
 * access. ToString writes the protocol name set by SetProtocolName as a header line, then the
 * fields as tags in a fixed order. GetResponseVO hands back
 * DirectsellDlvrholddetailReportQueryResponseVO as the reply type for this request.
 */
using System;
using UtilCommon;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    ///说明:非标直接清算，[查询]交收持仓明细V95-15   功能号：10820
    ///修改日期:2012-11-08
    /// </summary>
    public class DirectsellDlvrholddetailReportQueryRequestVO : RequestVO
    {
        #region 所有属性
        /// <summary>
        /// 用户号
        /// <para>XML属性名称：U</para>
        /// </summary>
        private String U;
        /// <summary>
        /// 开始日期
        /// <para>XML属性名称：ST</para>
        /// </summary>
        private String ST;
        /// <summary>
        /// 结束日期
        /// <para>XML属性名称：ET</para>
        /// </summary>
        private String ET;
        /// <summary>
        /// 查询第几页
        /// <para>XML属性名称：PN</para>
        /// </summary>
        private String PN;
        /// <summary>
        /// 每页多少条
        /// <para>XML属性名称：PS</para>
        /// </summary>
        private String PS;
        /// <summary>
        /// 按哪一列排序
        /// <para>XML属性名称：SF</para>
        /// </summary>
        private String SF;
        /// <summary>
        /// 排序方向
        /// <para>XML属性名称：ISD</para>
        /// </summary>
        private String ISD;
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
        /// 开始日期
        /// </summary>
        public String StartDate
        {
            // Start and end dates are stored and sent exactly as given, with no format check or
            // parsing in this class.
            get { return ST; } set { ST = value; }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        public String EndDate
        {
            get { return ET; } set { ET = value; }
        }
        /// <summary>
        /// 查询第几页
        /// </summary>
        public int Curpage
        {
            // Parses PN anew on every read. The string stays the single stored form of the page
            // number.
            get { return ConvertType.StrToInt(PN); }
            // Setting Curpage = 2 stores "2" in PN.
            set { PN = value.ToString(); }
        }
        /// <summary>
        /// 每页多少条
        /// </summary>
        public long PageNum
        {
            // Setting PageNum = 50 stores "50". Reads convert back through ConvertType.StrToLong.
            get { return ConvertType.StrToLong(PS); }
            set { PS = value.ToString(); }
        }
        /// <summary>
        /// 按哪一列排序
        /// </summary>
        public String SortField
        {
            get { return SF; }
            set { SF = value; }
        }
        /// <summary>
        /// 排序方向
        /// </summary>
        public short SortDirect
        {
            // Sort direction is stored as the text of a short. Setting 1 writes <ISD>1</ISD>.
            get { return ConvertType.StrToShort(ISD); }
            set { ISD = value.ToString(); }
        }
        /// <summary>
        /// 会话ID
        /// </summary>
        public long SessionID
        {
            // The session ID is kept as decimal text and re-parsed on each read.
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }

		#endregion

        /***方法列表***/
        /// <summary>
        /// 对应配置文件中命令号的具体协议
        /// <para>会返回<see cref="DirectsellDlvrholddetailReportQueryResponseVO">DirectsellDlvrholddetailReportQueryResponseVO</see>对象</para>
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            // Each call yields a separate response instance for the caller to fill.
            return new DirectsellDlvrholddetailReportQueryResponseVO();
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
            // The enum name directselldlvrholddetail_report_query is the header text. Renaming the
            // member changes the output.
            this.protocolName = EProtocolName.directselldlvrholddetail_report_query.ToString();
        }
        /// <summary>
        /// <para>把本类转换为XML格式字符串</para>
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The header comes first, followed by CRLF. The tags then follow without separators.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A null field concatenates as empty text, so the tag pair is still emitted.
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<SI>" + this.SI + "</SI>");
            sb.Append("<PN>" + this.PN + "</PN>");
            sb.Append("<PS>" + this.PS + "</PS>");
            sb.Append("<SF>" + this.SF + "</SF>");
            sb.Append("<ISD>" + this.ISD + "</ISD>");
            // ET comes before ST, following the fixed tag order here rather than the order the
            // fields are declared in.
            sb.Append("<ET>" + this.ET + "</ET>");
            sb.Append("<ST>" + this.ST + "</ST>");
            return sb.ToString();
        }
    }
}
