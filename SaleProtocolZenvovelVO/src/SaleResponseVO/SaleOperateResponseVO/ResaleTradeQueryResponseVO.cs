/*
 * Holds the reply to issue_trade_query as a single result object and a result list, both
 * read-only. ToString writes the header, the result or its null marker, and then every list item
 * in index order.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
    ///<summary>
    /// 批发挂牌查询
    /// </summary>
    public class ResaleTradeQueryResponseVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO
    {
        private ResaleTradeQueryResultVO RESULT;//数据对象(交易商资金信息,自定义数据)
        private ResaleTradeQueryResultListVO RESULTLIST;//列表对象(子项包括:数据对象)

        public ResaleTradeQueryResultVO Result
        {
            get { return RESULT; }
        }
        /// <summary>
        /// There is no setter; this class only reads the list.
        /// </summary>
        public ResaleTradeQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null) sb.Append(RESULT.ToString());
            else sb.Append("RESULT为null");
            // A null list writes RESULTLIST为null, but a list with a null collection writes
            // nothing, so the two cases look different in the dump.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    // With two items A and B, the output ends with A's text immediately followed
                    // by B's.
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
            this.protocolName = EProtocolName.issue_trade_query.ToString();
        }

        #endregion
    }
}
