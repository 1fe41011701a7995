/*
 * Holds the reply to issue_warehouse_query: one result object and a list of result items, each
 * exposed by a getter only. ToString builds a readable dump of header, result and items, and puts
 * a marker where a part is null.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
    /// <summary>
    /// 提货申请查询
    /// </summary>
    public class SaleWarehouseQueryResponseVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO
    {
        private SaleWarehouseQueryResultVO RESULT;//数据对象(交易商资金信息,自定义数据)
        private SaleWarehouseQueryResultListVO RESULTLIST;//列表对象(子项包括:数据对象)

        public SaleWarehouseQueryResultVO Result
        {
            get { return RESULT; }
        }
        public SaleWarehouseQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null) sb.Append(RESULT.ToString());
            else sb.Append("RESULT为null");
            // There are three outcomes: a null list gives a marker, a list with a null collection
            // adds nothing, and a filled collection adds each item.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    // Each item's ToString is appended without a separator, so an empty collection
                    // leaves the dump ending right after the result.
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
            this.protocolName = EProtocolName.issue_warehouse_query.ToString();
        }

        #endregion
    }
}
