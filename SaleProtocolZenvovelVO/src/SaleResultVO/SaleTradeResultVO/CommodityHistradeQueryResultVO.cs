/*
 * Holds a reply carrying a total count TC and an update time UT, both strings with no initialiser.
 * TotalRecord converts TC to a long on each read, and UpdateTime returns UT unchanged. ToString
 * prints both raw strings after the inherited codes.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 历史配号查询应答。
    /// </summary>
    public class CommodityHistradeQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>总记录数。</summary>
        private string TC;
        /// <summary>更新时间。</summary>
        private string UT;
        #endregion
        #region 属性
        /// <summary>
        /// 总记录数。
        /// </summary>
        public long TotalRecord
        {
            // The conversion is delegated to UtilCommon.ConvertType.StrToLong and repeated on
            // every access.
            get { return UtilCommon.ConvertType.StrToLong(TC); }
        }
        /// <summary>
        /// 更新时间。
        /// </summary>
        public string UpdateTime
        {
            // UT is not parsed, so its format is whatever text the field holds.
            get { return UT; }
        }
        #endregion
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            stringBuilder.Append("<TC>" + TC + "</TC>");
            // A null TC or UT concatenates as empty, giving an empty tag pair.
            stringBuilder.Append("<UT>" + UT + "</UT>");
            return stringBuilder.ToString();
        }
    }
}
