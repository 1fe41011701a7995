/*
 * Wraps the warehouse-receipt records of a query reply; InputApplyBillInfoList hands back the REC
 * list itself, not a copy, and it may be null, as the response's ToString checks.
 */
using System.Collections.Generic;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;

namespace BillProtocol.Zenvovel.VO.BillResultListVO
{
    public class InputApplyBillQueryResultListVO
    {
        /// <summary>
        /// 入库单查询结果列表
        /// </summary>
        private List<InputApplyBillCollectionVO> REC = null;


        /// <summary>
        /// 入库单查询结果列表
        /// </summary>
        public List<InputApplyBillCollectionVO> InputApplyBillInfoList
        {
            get { return REC; }
        }
    }
}
