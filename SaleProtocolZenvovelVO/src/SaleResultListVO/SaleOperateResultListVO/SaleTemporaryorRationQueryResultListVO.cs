/*
 * Wraps the record list of a temporary ration query. REC has no initializer, so it is null on a
 * new instance, and the getter returns the list object itself rather than a copy.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO
{
    public class SaleTemporaryorRationQueryResultListVO
    {
        private List<SaleTemporaryorRationQueryResultCollectionVO> REC;
        /// <summary>
        /// ResultCollection属性
        /// </summary>
        public List<SaleTemporaryorRationQueryResultCollectionVO> ResultCollection
        {
            get { return REC; }
        }
    }
}
