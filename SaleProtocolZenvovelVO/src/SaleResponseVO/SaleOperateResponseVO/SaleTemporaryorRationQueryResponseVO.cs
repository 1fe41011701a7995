/*
 * Holds the reply to a temporary ration query: a summary result and a list of per-commodity
 * records. Both are exposed read-only. ToString writes the header, then the result text, then each
 * record, and puts a marker string in place of a part that is null. SetProtocolName uses the same
 * issue_temp_oraryor_ration_query name as the matching request.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
    /// <summary>
    /// 临时配额查询返回VO
    /// </summary>
    public class SaleTemporaryorRationQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// This class never assigns RESULT or RESULTLIST, and neither has an initializer, so both
        /// are null on a new instance.
        /// </summary>
        private SaleTemporaryorRationQueryResultVO RESULT;

        /// <summary>
        /// RESULT属性
        /// </summary>
        public SaleTemporaryorRationQueryResultVO Result
        {
            get { return RESULT; }
        }

     
        
        private SaleTemporaryorRationQueryResultListVO RESULTLIST;

        /// <summary>
        /// RESULTLIST属性
        /// </summary>
        public SaleTemporaryorRationQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("##########" + protocolName + "##########\r\n");

            // A null result is written as the literal text RESULT为null directly after the header
            // line.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }

          
            if (this.RESULTLIST != null)
            {
                // A non-null list whose ResultCollection is null adds nothing, not even a marker;
                // an empty collection has the same effect.
                if (this.RESULTLIST.ResultCollection != null)
                {
                    // Records are appended in list order with no separator between them, so two
                    // records produce their two strings back to back.
                    for (Int32 i = 0; i < this.RESULTLIST.ResultCollection.Count; i++)
                    {
                        sb.Append(this.RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                sb.Append("RESULTLIST为null");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 获得协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_temp_oraryor_ration_query.ToString();
        }
    }
}
