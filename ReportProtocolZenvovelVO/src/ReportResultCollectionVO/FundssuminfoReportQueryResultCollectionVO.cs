/*
 * Summarizes one funds pool: its account number, opening and closing balances, and a list of
 * SysName totals. Numeric properties parse their raw fields through ConvertType on each read, and
 * SysNameList returns the list itself. ToString writes the three raw fields as tags, followed by
 * the text of each list entry.
 */
using System.Text;
using System.Collections.Generic;

using UtilCommon;
using ReportProtocol.Zenvovel.VO.ReportResultVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class FundssuminfoReportQueryResultCollectionVO 
    {
        /// <summary>
        /// 核算账户
        /// </summary>
        public long CapitalPoolNumber { get { return ConvertType.StrToLong(FPI); } }
        /// <summary>
        /// 期初权益
        /// </summary>
        public double InitialBalance { get { return ConvertType.StrToDouble(IF); } }
        /// <summary>
        /// 期末权益
        /// </summary>
        public double EndingBalance { get { return ConvertType.StrToDouble(CF); } }
        /// <summary>
        /// 合计
        /// </summary>
        public List<SysName> SysNameList { get { return SF; } }
       
        /// <summary>
        /// FPI is parsed to long by CapitalPoolNumber, and IF and CF to double by InitialBalance
        /// and EndingBalance. SF has no initializer and starts null.
        /// </summary>
        private string FPI = string.Empty;
        private string IF = string.Empty;
        private string CF = string.Empty;
        private List<SysName> SF;

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>输出xml格式字符串数据</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("<FPI>" + FPI + "</FPI>");
            result.Append("<IF>" + IF + "</IF>");
            result.Append("<CF>" + CF + "</CF>");
            // A null SF adds a fixed marker after the three tags. Otherwise each SysName's own
            // ToString text follows on a CRLF-terminated line, and an empty list adds nothing
            // after the tags.
            if (SF != null)
            {
                for (int i = 0; i < SF.Count; i++)
                {
                    result.Append(SF[i].ToString() + "\r\n");
                }
            }
            else
            {
                result.Append("SF为null");
            }
            return result.ToString();
        }
    }
}
