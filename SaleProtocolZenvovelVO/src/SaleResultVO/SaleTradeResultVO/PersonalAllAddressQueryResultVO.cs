/*
 * RESULT header of the all-areas query. Next to the base return code and message it keeps TC, the
 * total record count as raw text. TotalRecord parses it on each read, and ToString writes all
 * three as tags.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 全部地区查询RESULT VO
    /// </summary>
    public class PersonalAllAddressQueryResultVO : ResultVO
    {
        /// <summary>
        /// Starts as null; string concatenation in ToString turns that into an empty TC element.
        /// </summary>
        private String TC;

        /// <summary>
        /// 记录总数
        /// </summary>
        public Int64 TotalRecord
        {
            get { return TC.StrToLong(); }
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + this.TC + "</TC>");

            return sb.ToString();
        }
    }
}
