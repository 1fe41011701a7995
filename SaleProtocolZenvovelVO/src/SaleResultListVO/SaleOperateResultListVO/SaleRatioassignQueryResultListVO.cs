/*
 * Holds the SaleRatioassignQueryResultCollectionVO rows of one result and lets callers read them
 * through ResultCollection.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO
{
    public class SaleRatioassignQueryResultListVO
    {
        private List<SaleRatioassignQueryResultCollectionVO> REC = null;
        /// <summary>
        /// Hands out the REC list itself rather than a copy; REC begins null, so an unfilled result
        /// yields null here.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleRatioassignQueryResultCollectionVO> ResultCollection
        {
            get
            {
                return this.REC;
            }
        }
    }
}
