/*
 * Carries a record count for a trade detail query. It is stored as text and converted with
 * ConvertType on each get and set.
 */
using UtilCommon;
using System;

namespace SaleService.VO {
    /// <summary>
    /// 交易员模块成交单查询请求参数
    /// </summary>
    public class TradeDetailQueryConditionVO {
        private string RECCNT;

        #region  RecordCount
        public Int64 RecordCount {
            get { return UtilCommon.ConvertType.StrToLong(RECCNT); }
            set { RECCNT = value.ToString(); }
        }
        #endregion
    }
}
