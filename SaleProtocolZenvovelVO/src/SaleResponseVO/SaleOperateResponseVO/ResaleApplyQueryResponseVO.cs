/*
 * Holds the reply to issue_apply_query as a single result object plus a list of result items, both
 * exposed read-only. ToString renders a header, then the single result, then each list item in
 * index order, and writes a marker text when either part is null.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
    /// <summary>
    /// 批发申请查询
    /// </summary>
    public class ResaleApplyQueryResponseVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO
    {
        private ResaleApplyQueryResultVO RESULT;//数据对象(交易商资金信息,自定义数据)
        private ResaleApplyQueryResultListVO RESULTLIST;//列表对象(子项包括:数据对象)

        /// <summary>
        /// Only getters exist, and this class never assigns RESULT or RESULTLIST itself.
        /// </summary>
        public ResaleApplyQueryResultVO Result
        {
            get { return RESULT; }
        }
        public ResaleApplyQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null) sb.Append(RESULT.ToString());
            else sb.Append("RESULT为null");
            if (RESULTLIST != null)
            {
                // A list that exists but has a null ResultCollection adds nothing, not even a
                // marker, unlike a null RESULTLIST.
                if (RESULTLIST.ResultCollection != null)
                {
                    // Items are appended back to back with no separator, so three items yield
                    // their three ToString texts joined directly.
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        sb.Append(RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else sb.Append("RESULTLIST为null");

            return sb.ToString();
        }
        #region IResponse 成员

        override protected void SetProtocolName()
        {
            this.protocolName = EProtocolName.issue_apply_query.ToString();
        }

        #endregion
    }
}
