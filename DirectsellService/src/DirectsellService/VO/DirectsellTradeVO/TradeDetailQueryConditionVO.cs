/*
 * Condition for a trade-record query that holds only the requested record count. The count is
 * stored as text and parsed through ConvertType.StrToLong on each read.
 */
using UtilCommon;

namespace DirectsellService.VO.DirectsellTradeVO
{
    /// <summary>
    /// 成交记录查询条件
    /// </summary>
    public class TradeDetailQueryConditionVO
    {
        private string RECCNT;

        /// <summary>
        /// 查询数量
        /// </summary>
        public long RecordCount
        {
            get { return ConvertType.StrToLong(RECCNT); }
            set { RECCNT = value.ToString(); }
        }
    }
}
