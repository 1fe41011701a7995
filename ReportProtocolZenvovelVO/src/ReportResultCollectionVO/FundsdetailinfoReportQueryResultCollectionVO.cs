/*
 * Groups a trade date with a list of SFS entries for a funds detail report. ToString writes the
 * date tag and then the text of each list entry on its own line.
 */
using System.Text;
using System.Collections.Generic;

using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    public class FundsdetailinfoReportQueryResultCollectionVO 
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate { get { return TD; } }
        /// <summary>
        /// 合计
        /// </summary>
        public List<SFS> Sys { get { return SFS; } }
        /// <summary>
        /// SFS has no initializer, so it stays null until assigned. Sys returns this same list
        /// instance, so changes made through it also show up in ToString.
        /// </summary>
        private string TD = string.Empty;
        private List<SFS> SFS;

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>输出xml格式字符串数据</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("<TD>" + TD + "</TD>");
            // A null list gives the date tag followed by a fixed marker text. An empty list gives
            // only the date tag. Two entries give the tag, then each entry's own ToString text,
            // each followed by CRLF.
            if (SFS != null)
            {
                for (int i = 0; i < SFS.Count; i++)
                {
                    result.Append(SFS[i].ToString() + "\r\n");
                }
            }
            else
            {
                result.Append("SFS为null");
            }
            return result.ToString();
        }
    }
}
