/*
 * Carries a reply with a summary object, TOTALROW, of type ConditionOrderTotalVO, brought in by
 * this using directive. The reply also holds a snapshot time UT kept as text. Both are exposed
 * read-only, and the time is converted to a long.
 */
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 条件单查询响应报文。
    /// </summary>
    public class ConditionOrderQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>统计信息。</summary>
        private ConditionOrderTotalVO TOTALROW;
        /// <summary>快照更新时间。</summary>
        private string UT;
        #endregion
        #region 属性
        /// <summary>
        /// 统计信息。
        /// </summary>
        public ConditionOrderTotalVO TotalRow
        {
            // Returns the stored object reference itself, not a copy.
            get { return TOTALROW; }
        }
        /// <summary>
        /// 快照更新时间。
        /// </summary>
        public long UpdateTime
        {
            // Unlike the string UpdateTime of the other result types, this converts UT with
            // StrToLong on every read.
            get { return UtilCommon.ConvertType.StrToLong(UT); }
        }
        #endregion
        public override string ToString()
        {
            return "";
        }
    }
}
