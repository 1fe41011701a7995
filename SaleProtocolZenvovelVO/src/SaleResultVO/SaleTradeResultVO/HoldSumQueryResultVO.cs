/*
 * Holds a holdings-summary reply with a total count TC and an update time UT, both uninitialised
 * strings. TotalRecord converts TC to a long, and UpdateTime returns UT raw. ToString prints the
 * inherited codes and TC.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 会员持仓查询
    /// </summary>
    public class HoldSumQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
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
            // The long is derived from TC with StrToLong each time the property is read.
            get { return UtilCommon.ConvertType.StrToLong(TC); }
        }
        /// <summary>
        /// 更新时间。
        /// </summary>
        public string UpdateTime
        {
            // UpdateTime returns the stored text without conversion.
            get { return UT; }
        }
        #endregion
        #region 公开方法
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            stringBuilder.Append("<TC>" + TC + "</TC>");
            return stringBuilder.ToString();
        }
        #endregion
    }
}
