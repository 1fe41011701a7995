/*
 * Holds a reply with a total count TC, stored as text without an initialiser. The count is exposed
 * as a long through TotalRecord, and the raw string is printed after RETCODE and MESSAGE.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 商品状态查询应答。
    /// </summary>
    public class CommodityQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>总记录数。</summary>
        private string TC;
        #endregion
        #region 属性
        /// <summary>
        /// 总记录数。
        /// </summary>
        public long TotalRecord
        {
            // StrToLong runs on every read, and its handling of a null or non-numeric TC is left
            // to UtilCommon.
            get { return UtilCommon.ConvertType.StrToLong(TC); }
        }
        #endregion
        #region 公开方法
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The raw TC is printed; a null field yields <TC></TC>.
            stringBuilder.Append("<TC>" + TC + "</TC>");
            return stringBuilder.ToString();
        }
        #endregion
    }
}
