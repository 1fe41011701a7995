/*
 * Carries a reply whose extra value is a total record count kept as text in TTLREC. The
 * TotalRecord property converts it to a long, and ToString prints the raw text with the inherited
 * codes.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 商品行情查询应答对象。
    /// </summary>
    public class CommDataQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>总记录数。</summary>
        private string TTLREC;
        #endregion
        #region 属性
        /// <summary>
        /// 总记录数。
        /// </summary>
        public long TotalRecord
        {
            get
            {
                // TTLREC has no initialiser, and the conversion runs again on every read, so the
                // result always reflects the current field text.
                return UtilCommon.ConvertType.StrToLong(TTLREC);
            }
        }
        #endregion
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            // Unlike its siblings, this class prints the count before RETCODE and MESSAGE. A null
            // TTLREC appears as <TTLREC></TTLREC>.
            stringBuilder.Append("<TTLREC>" + TTLREC + "</TTLREC>");
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");

            return stringBuilder.ToString();
        }
    }
}
