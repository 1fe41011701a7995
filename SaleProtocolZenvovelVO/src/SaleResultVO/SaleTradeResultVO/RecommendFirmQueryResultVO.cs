/*
 * Summary result of the recommended-firm query. It adds a total-record count held as text in TC
 * and converted to Int64 through StrToLong on each read. ToString writes RETCODE, MESSAGE and the
 * TC string itself, so the printed count is the stored text, not the converted number.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    public class RecommendFirmQueryResultVO : ResultVO
    {

        private String TC;
        public Int64 TotalRecord
        {
            get
            {
                return TC.StrToLong();
            }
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
