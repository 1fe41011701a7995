/*
 * Holds one list of row objects behind a getter-only property.
 */
using System.Collections.Generic;
using ReportProtocol.Zenvovel.VO.ReportResultCollectionVO;

namespace ReportProtocol.Zenvovel.VO.ReportResultListVO
{
    /// <summary>
    /// 通用资金池信息查询结果集VO
    /// </summary>
    public class FundPoolQueryResultListVO
    {
        /// <summary>
        /// 通用资金池信息查询结果集合
        /// </summary>
        private List<FundPoolQueryResultCollectionVO> REC = null;

        /// <summary>
        /// 通用资金池信息查询结果集合
        /// </summary>
        public List<FundPoolQueryResultCollectionVO> FundPoolQueryList
        {
            // Hands back the field reference; null until assigned, and any edits affect the shared
            // list.
            get { return this.REC; }
        }
    }
}
