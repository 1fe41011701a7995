/*
 * Wraps a reply that carries one system-chosen number, SN, alongside the base RETCODE and MESSAGE.
 */
using System;
using System.Text;

using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 现货交易平台选号报表查询应答
    /// </summary>
    public class SaleGetSelectnumReportQueryResultVO : ResultVO
    {
        public string SelectNumber
        {
            // Returns SN as the raw string with no numeric conversion, unlike the totals in the
            // other report replies.
            get { return SN; }
        }


        #region 成员定义

        /// <summary>
        /// SN 	Y 	String 	系统选号
        /// </summary>
        private string SN = string.Empty;

   
        #endregion

        /// <summary>
        /// Emits three elements in a fixed order, with SN after the base fields.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<SN>" + SN + "</SN>");
           


            return sb.ToString();
        }
    }
}
