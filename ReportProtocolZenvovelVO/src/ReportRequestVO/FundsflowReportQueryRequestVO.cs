/*
 * Collects the parameters of a funds-flow report query and turns them into tagged text. The
 * parameters are a trading account, a date range, paging, sorting, a fund pool and a session. Each
 * value is held as a string field. The account, dates, sort field and fund pool pass through
 * unchanged. Curpage, PageNum, SortDirect and SessionID expose numbers and convert to and from
 * that text. SetProtocolName fills the inherited protocolName. GetResponseVO hands out the
 * matching response type, and ToString writes a header from protocolName followed by one
 * <TAG>value</TAG> element per field.
 */
using System;
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class FundsflowReportQueryRequestVO : RequestVO
    {
        #region 私有成员
        private string U;    //交易账号
        private string ST;  //开始时间
        private string ET;  //结束时间
        private string PN;  ///当前页
        private string PS;  ///页长度
        private string SF;  ///排序域
        private string ISD; ///排序方式
        /// <summary>
        /// Stored and returned as plain text through FundPoolIndex, with no conversion.
        /// </summary>
        private string FPI;///资金池
        private string SI;  ///Session标识
        #endregion

        #region 公用属性
        /// <summary>
        /// 交易账号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }


        /// <summary>
        ///开始时间
        /// </summary>
        public string StartDate
        {
            get { return ST; }
            set { ST = value; }
        }

        /// <summary>
        ///结束时间
        /// </summary>
        public string EndDate
        {
            get { return ET; }
            set { ET = value; }
        }


        /// <summary>
        /// 当前页
        /// </summary>
        public int Curpage
        {
            // Parsing the stored text is left to ConvertType.StrToInt, including while PN is still
            // null because nothing was set.
            get { return ConvertType.StrToInt(PN); }
            // Stores the decimal text of the number, so Curpage = 3 leaves PN as "3" and ToString
            // emits <PN>3</PN>.
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 页长度
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            set { PS = value.ToString(); }
        }

        /// <summary>
        /// 排序域
        /// </summary>
        public string SortField
        {
            get { return SF; }
            set { SF = value; }
        }

        /// <summary>
        /// 排序方式
        /// </summary>
        public Int16 SortDirect
        {
            get { return ConvertType.StrToShort(ISD); }
            // A negative direction keeps its sign: SortDirect = -1 stores "-1".
            set { ISD = value.ToString(); }
        }


        /// <summary>
        /// 资金池
        /// </summary>
        public string FundPoolIndex
        {
            get { return FPI; }
            set { FPI = value; }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // The whole long is written out in decimal, e.g. 123456789012 becomes "123456789012".
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // Each call creates a new response object of the type paired with this query.
            return new FundsflowReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Constant result; no field of the request changes it.
            return true;
        }

        protected override void SetProtocolName()
        {
            // Uses the enum member's name as the protocol text, which ToString then shows in its
            // header line.
            protocolName = EProtocolName.fundsflow_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Header line: protocolName between two runs of ten '#' characters, ended by CRLF; all
            // tags follow on one line with no separators.
            sb.Append("##########" + protocolName + "##########\r\n");
            // A field that was never set is null and concatenates as empty text, giving <U></U>.
            sb.Append("<U>" + U + "</U>");
            // Tags are written in the order U, SI, PN, PS, SF, ISD, ET, ST, not in declaration
            // order.
            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<PN>" + PN + "</PN>");
            sb.Append("<PS>" + PS + "</PS>");
            sb.Append("<SF>" + SF + "</SF>");
            sb.Append("<ISD>" + ISD + "</ISD>");
            sb.Append("<ET>" + ET + "</ET>");
            sb.Append("<ST>" + ST + "</ST>");

            return sb.ToString();
        }
    }
}
