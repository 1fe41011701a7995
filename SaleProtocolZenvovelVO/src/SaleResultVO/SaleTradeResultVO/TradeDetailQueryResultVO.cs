/*
 * Carries a trade-detail reply with a total count TC and a query direction REW, both strings
 * initialised to string.Empty and exposed read-only as raw text. ToString prints them after the
 * inherited codes.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 成交明细查询应答
    /// </summary>
    public class TradeDetailQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region  字段定义
        /// <summary>总记录数。</summary>
        private string TC = string.Empty;
        /// <summary>查询方向。</summary>
        private string REW = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 总记录数。
        /// </summary>
        public string TotalCount
        {
            // Unlike the long TotalRecord properties in the sibling classes, TotalCount returns TC
            // as text without conversion.
            get { return TC; }
        }
        /// <summary>
        /// 查询方向。
        /// </summary>
        public string QueryDirect
        {
            // REW is returned as stored; nothing here checks which directions are valid.
            get { return REW; }
        }
        #endregion
        #region 公开方法
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // TC is printed before REW, each under its field tag.
            stringBuilder.Append("<TC>" + TC + "</TC>");
            stringBuilder.Append("<REW>" + REW + "</REW>");
            return stringBuilder.ToString();
        }
        #endregion
    }
}
