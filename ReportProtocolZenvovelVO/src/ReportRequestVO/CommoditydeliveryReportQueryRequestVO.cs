using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 仓单交割流水查询
    /// </summary>
    public class CommoditydeliveryReportQueryRequestVO : RequestVO
    {
        /// <summary>
        /// Every value is kept as text, and each field shares its name with the tag ToString writes
        /// for it. The typed properties below convert to and from that text.
        /// </summary>
        private string U;//会员帐号
        private string ST;//开始时间
        private string ET;//结束时间
        private string PN;//当前页码
        private string PS;//页面记录数
        private string SF;//排序列名
        private string ISD;//排序方向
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
        /// StartDate
        /// </summary>
        public string StartDate
        {
            get { return ST; }
            set { ST = value; }
        }
        /// <summary>
        /// EndDate
        /// </summary>
        public string EndDate
        {
            get { return ET; }
            set { ET = value; }
        }
        /// <summary>
        /// Curpage
        /// </summary>
        public int Curpage
        {
            // The getter parses PN again on every read. The setter stores decimal text, so Curpage
            // = 3 keeps "3" and logs <PN>3</PN>.
            get { return ConvertType.StrToInt(PN); }
            set { PN = value.ToString(); }
        }
        /// <summary>
        /// PageNum
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            set { PS = value.ToString(); }
        }
        /// <summary>
        /// SortField
        /// </summary>
        public string SortField
        {
            get { return SF; }
            set { SF = value; }
        }
        /// <summary>
        /// SortDirect
        /// </summary>
        public short SortDirect
        {
            get { return ConvertType.StrToShort(ISD); }
            set { ISD = value.ToString(); }
        }
        /// <summary>
        /// SessionID
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // Setting SessionID to -1 stores "-1", which logs as <SI>-1</SI>.
            set { SI = value.ToString(); }
        }

        /// <summary>
        /// 获取响应的VO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // Every call returns a new response object of the matching report type, so one request
            // never hands out a shared response.
            return new CommoditydeliveryReportQueryResponseVO();
        }
        /// <summary>
        /// 验证是否安全访问
        /// </summary>
        /// <returns></returns>
        public override bool IsSafeCommunicateUrl()
        {
            // The answer is fixed and does not depend on any field of the request.
            return true;
        }
        /// <summary>
        /// 设置请求协议
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member name is used as written, so renaming commoditydelivery_report_query
            // changes the protocol name and the log header.
            protocolName = EProtocolName.commoditydelivery_report_query.ToString();
        }
        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Tags are appended back to back after the header, in the order U, SI, PN, PS, SF,
            // ISD, ET, ST, with no separators. A field left null yields an empty tag such as
            // <SF></SF>, because concatenating null gives an empty string.
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            //会员帐号	是String	会员帐号
            sb.Append("<U>" + this.U + "</U>");
            //默认值-1，表示不验证会话的唯一性。会话ID	是Long	Session ID
            sb.Append("<SI>" + this.SI + "</SI>");
            //	当前页码	是Int	从1开始
            sb.Append("<PN>" + this.PN + "</PN>");
            //	每页记录数	是Long	从1开始
            sb.Append("<PS>" + this.PS + "</PS>");
            //	排序列名	是	String
            sb.Append("<SF>" + this.SF + "</SF>");
            //排序方向	是	Short	正序：-1、倒序：1
            sb.Append("<ISD>" + this.ISD + "</ISD>");
            //	结束日期	是	String
            sb.Append("<ET>" + this.ET + "</ET>");
            //	起始日期	是	String
            sb.Append("<ST>" + this.ST + "</ST>");

            return sb.ToString();
        }
    }
}
