/*
 * Holds the reply to the warehouse-stock query, labelled bill_unregister_query to match
 * BillUnregisterQueryRequestVO, with a read-only Result that returns the BillUnregisterResultVO in
 * RESULT, which is null unless filled.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using BillProtocol.Zenvovel.VO.BillResultVO;

namespace BillProtocol.Zenvovel.VO.BillResponseVO
{
    public class BillUnregisterQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// 返回数据结果
        /// </summary>
        private BillUnregisterResultVO RESULT = null;
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.bill_unregister_query.ToString();
        }

        /// <summary>
        /// 返回数据结果
        /// </summary>
        public BillUnregisterResultVO Result
        {
            get { return RESULT; }
        }
    }
}
