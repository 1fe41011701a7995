/*
 * Carries the parameters of one report query (user, session, paging, sorting and a date range),
 * each stored as a string in a short-named field. The typed properties convert the text on every
 * read through ConvertType and store value.ToString() on every write, so the fields always hold
 * text. GetResponseVO returns the matching response type. SetProtocolName stamps the protocol name
 * that the response also uses, and ToString renders a header line followed by one tag per field.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// 交易商历史奖励欠款报表请求VO
    /// </summary>
    public class SaleKFirmRewardBillHReporQueryRequestVO : RequestVO
    {
        #region Vars
        /// <summary>
        /// Every parameter starts null. An unset one shows up in ToString as an empty tag, because
        /// concatenating null with a string adds nothing between the tags.
        /// </summary>
        private string U = null;
        private string ST = null;
        private string ET = null;
        private string PN = null;
        private string PS = null;
        private string SF = null;
        private string ISD = null;
        private string SI = null;
        #endregion

        #region Ref
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        /// <summary>
        /// 起始日期
        /// </summary>
        public string StartDate
        {
            set { ST = value; }
            get { return ST; }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate
        {
            set { ET = value; }
            get { return ET; }
        }
        /// <summary>
        /// 当前页
        /// </summary>
        public int Curpage
        {
            // The setter stores the decimal text, so 3 becomes "3". The getter reparses PN on each
            // read, so nothing is cached between calls.
            get { return ConvertType.StrToInt(PN); }
            set { PN = value.ToString(); }
        }
        /// <summary>
        /// 每页显示数量
        /// </summary>
        public long PageNum
        {
            // Same round trip with long: setting 20 stores "20" in PS.
            get { return ConvertType.StrToLong(PS); }
            set { PS = value.ToString(); }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public string SortField
        {
            get { return SF; }
            set { SF = value; }
        }
        /// <summary>
        /// 排序类型
        /// </summary>
        public short SortDirect
        {
            // Same pattern with short: setting 1 stores "1" in ISD.
            get { return ConvertType.StrToShort(ISD); }
            set { ISD = value.ToString(); }
        }
        /// <summary>
        /// SessionID
        /// </summary>
        public long SessionID
        {
            // SI keeps the session number as text, so ToString prints it exactly as the setter
            // wrote it.
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        #region Overriden production members
        /// <summary>
        /// Get ResponseVO
        /// </summary>
        /// <returns></returns>
        public override ResponseVO GetResponseVO()
        {
            // Creates a new, empty response object on every call; its protocol name matches the
            // one this request sets.
            return new SaleKFirmRewardBillHReporQueryResponseVO();
        }

        ///<summary>
        ///是否是安全的访问
        ///</summary>
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        #endregion

        #region Overriden protected members
        /// <summary>
        /// Set the protocolName of current instance.
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member's name becomes the text, "sale_kfirmrewardbill_report_query", which
            // is the same value SaleKFirmRewardBillHReporQueryResponseVO sets.
            this.protocolName = EProtocolName.sale_kfirmrewardbill_report_query.ToString();
        }
        #endregion

        #region Overriden public members
        /// <summary>
        /// Get the string of current instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder temp = new StringBuilder();
            // The header wraps protocolName in hash runs and ends with CRLF. The tags then follow
            // on one line in the order U, SI, PN, PS, SF, ISD, ET, ST, which is not the
            // declaration order. Each tag name equals its field name.
            temp.Append("##########" + protocolName + "##########\r\n");
            temp.Append("<U>" + U + "</U>");
            temp.Append("<SI>" + SI + "</SI>");
            temp.Append("<PN>" + PN + "</PN>");
            temp.Append("<PS>" + PS + "</PS>");
            temp.Append("<SF>" + SF + "</SF>");
            temp.Append("<ISD>" + ISD + "</ISD>");
            temp.Append("<ET>" + ET + "</ET>");
            temp.Append("<ST>" + ST + "</ST>");
            return temp.ToString();
        }
        #endregion
    }
}
