/*
 * Carries a resale-quantity reply with one string, Q, initialised to string.Empty and exposed
 * read-only as Qty. ToString prints it after the inherited codes.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 可转售量查询应答
    /// </summary>
    public class ResaleQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region  字段定义
        /// <summary>申请量。</summary>
        private string Q = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 申请量。
        /// </summary>
        public string Qty
        {
            // Qty returns Q's raw text, with no numeric conversion.
            get { return Q; }
        }
        #endregion
        #region 公开方法
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The tag name <Q> is the same one ConsignmentQueryResultVO and
            // OrderBuySellQtyQueryResultVO print.
            stringBuilder.Append("<Q>" + Q + "</Q>");
            return stringBuilder.ToString();
        }
        #endregion
    }
}
