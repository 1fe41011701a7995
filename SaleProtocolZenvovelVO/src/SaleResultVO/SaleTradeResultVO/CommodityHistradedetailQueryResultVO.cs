/*
 * Carries a reply with a total count TC and an update time UT, both strings left null until
 * assigned. TotalRecord turns TC into a long through StrToLong. UpdateTime returns UT's raw text.
 * ToString prints the inherited codes and then TC and UT.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 历史配号明细查询应答对象。
    /// </summary>
    public class CommodityHistradedetailQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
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
            // The long is recomputed from TC on every read; nothing is cached.
            get { return UtilCommon.ConvertType.StrToLong(TC); }
        }
        /// <summary>
        /// 更新时间。
        /// </summary>
        public string UpdateTime
        {
            // UpdateTime is returned as text, whereas ConditionOrderQueryResultVO exposes its UT
            // as a long.
            get { return UT; }
        }
        #endregion

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The raw text is printed, not the converted long, so the output keeps whatever
            // formatting the field holds.
            stringBuilder.Append("<TC>" + TC + "</TC>");
            stringBuilder.Append("<UT>" + UT + "</UT>");
            return stringBuilder.ToString();
        }
    }
}
