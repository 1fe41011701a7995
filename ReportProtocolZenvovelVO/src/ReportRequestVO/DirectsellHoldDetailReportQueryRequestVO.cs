/*
 * Stores user, session, paging, sorting and date-range parameters as strings for one report query.
 * Typed properties convert those strings on every access rather than keeping a parsed copy.
 * SetProtocolName names the request, and ToString writes that name as a header followed by all
 * eight fields as tags. GetResponseVO returns DirectsellHoldDetailReportQueryResponseVO as the
 * type that receives the reply.
 */
using System;
using UtilCommon;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    ///说明:非标直接清算，[查询]持仓明细V90-15   功能号：10817
    ///修改日期:2012-11-08
    /// </summary>
    public class DirectsellHoldDetailReportQueryRequestVO : RequestVO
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
            // The date strings are kept verbatim. No format or range check happens here, and a
            // start date later than the end date is not rejected.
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
            // PN is parsed through ConvertType.StrToInt on every read.
            get { return ConvertType.StrToInt(PN); }
            // Curpage = 1 stores "1". The stored text is what ToString emits.
            set { PN = value.ToString(); }
        }
        /// <summary>
        /// 每页多少条
        /// </summary>
        public long PageNum
        {
            // PS holds the page size as text. Setting 15 produces <PS>15</PS>.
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
            // The sort direction is stored as the text of a short and parsed back on each read.
            get { return ConvertType.StrToShort(ISD); }
            set { ISD = value.ToString(); }
        }
        /// <summary>
        /// 会话ID
        /// </summary>
        public long SessionID
        {
            // SI carries the session ID as decimal text. Setting 42 stores "42".
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }

		#endregion

        /***方法列表***/
        /// <summary>
        /// 对应配置文件中命令号的具体协议
        /// <para>会返回<see cref="DirectsellHoldDetailReportQueryResponseVO">DirectsellHoldDetailReportQueryResponseVO</see>对象</para>
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            // Each call creates its own response instance.
            return new DirectsellHoldDetailReportQueryResponseVO();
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
            // directsellholddetail_report_query, the enum member name, is written as the header
            // text.
            this.protocolName = EProtocolName.directsellholddetail_report_query.ToString();
        }
        /// <summary>
        /// <para>把本类转换为XML格式字符串</para>
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // The header line ends in CRLF. All field tags follow on a single line.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // A field never assigned is null and is written as an empty tag pair rather than
            // skipped.
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<SI>" + this.SI + "</SI>");
            sb.Append("<PN>" + this.PN + "</PN>");
            sb.Append("<PS>" + this.PS + "</PS>");
            sb.Append("<SF>" + this.SF + "</SF>");
            sb.Append("<ISD>" + this.ISD + "</ISD>");
            // The tags appear in the fixed order U, SI, PN, PS, SF, ISD, ET, ST. Changing that
            // order changes the produced text.
            sb.Append("<ET>" + this.ET + "</ET>");
            sb.Append("<ST>" + this.ST + "</ST>");
            return sb.ToString();
        }
    }
}
