/*
 * Holds the parameters of a purchase order report query and turns them into tagged text. The
 * parameters are a trading account, a date range, paging, sorting and a session. All values live
 * in string fields. Curpage, PageNum, SortDirect and SessionID convert numbers to and from that
 * text, and the other properties pass text unchanged. SetProtocolName assigns the inherited
 * protocolName from the trustpurchase_report_query enum member. GetResponseVO returns the paired
 * response type, and ToString emits a protocolName header followed by one element per field.
 */
using System;
using System.Text;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    public class PurchaseorderReportQueryRequestVO : RequestVO
    {
        #region 私有成员
        private string U;    //交易账号
        private string ST;  //开始时间
        private string ET;  //结束时间
        private string PN;  ///当前页
        private string PS;  ///页长度
        private string SF;  ///排序域
        private string ISD; ///排序方式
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
            // Parsing the text is delegated to ConvertType.StrToInt, also while PN is null.
            get { return ConvertType.StrToInt(PN); }
            // Curpage = 3 stores "3".
            set { PN = value.ToString(); }
        }

        /// <summary>
        /// 页长度
        /// </summary>
        public long PageNum
        {
            get { return ConvertType.StrToLong(PS); }
            // Stores page length as decimal text: 40 becomes "40".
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
            // The sign is kept, so -1 is stored as "-1".
            set { ISD = value.ToString(); }
        }

        /// <summary>
        /// Session标识
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // SI receives the long's full decimal text.
            set { SI = value.ToString(); }
        }
        #endregion

        public override ResponseVO GetResponseVO()
        {
            // A new response object of the paired type on every call.
            return new PurchaseorderReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Returns true whatever the request holds.
            return true;
        }

        protected override void SetProtocolName()
        {
            // The text sent is the name trustpurchase_report_query, not a name built from this
            // class's own name.
            protocolName = EProtocolName.trustpurchase_report_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Header is protocolName framed by ten '#' each side plus CRLF; tags are then appended
            // without separators.
            sb.Append("##########" + protocolName + "##########\r\n");
            // A field never set is null and concatenates as empty text.
            sb.Append("<U>" + U + "</U>");
            // Tags come out in the order U, SI, PN, PS, SF, ISD, ET, ST.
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
