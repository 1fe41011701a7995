/*
 * Holds the totals of an execution trade query as raw strings: the record count, traded quantity,
 * member fee and member surcharge. The count and quantity are parsed with ConvertType.StrToLong
 * and the two fees with StrToDouble on every read. RecordCount's setter writes the long back into
 * TC as text. ToString writes RETCODE, MESSAGE and the four strings as elements named after the
 * fields.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 执行交易单查询返回VO
    /// </summary>
    public class ReactTradeReportQueryResultVO : ResultVO
    {
        #region 成员属性
        /// <summary>
        /// 记录个数
        /// </summary>
        string TC = string.Empty;

        /// <summary>
        /// 交易数量合计
        /// </summary>
        string TTQ = string.Empty;

        /// <summary>
        /// 会员手续费合计
        /// </summary>
        string TF = string.Empty;

        /// <summary>
        /// 会员加收会员费合计
        /// </summary>
        string TAF = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// 记录个数
        /// </summary>
        public long RecordCount
        {
            get
            {
                return ConvertType.StrToLong(TC);
            }
            set
            {
                // For example, setting 3 stores "3", which ToString emits as <TC>3</TC>.
                TC = value.ToString();
            }
        }

        /// <summary>
        /// 交易数量合计
        /// </summary>
        public long TransactionAllNumber
        {
            get
            {
                return ConvertType.StrToLong(TTQ);
            }
        }

        /// <summary>
        /// 会员手续费合计
        /// </summary>
        public double TotalFactorage
        {
            get
            {
                // TF and TAF are separate fee totals; the class does not add them.
                return ConvertType.StrToDouble(TF);
            }
        }

        /// <summary>
        /// 会员加收会员费合计
        /// </summary>
        public double MemberAddTotalFactorage
        {
            get
            {
                return ConvertType.StrToDouble(TAF);
            }
        }
        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Values are appended verbatim in field order after the base type's RETCODE and
            // MESSAGE.
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TTQ>" + TTQ + "</TTQ>");
            sb.Append("<TF>" + TF + "</TF>");
            sb.Append("<TAF>" + TAF + "</TAF>");


            return sb.ToString();
        }
        #endregion
    }
}
