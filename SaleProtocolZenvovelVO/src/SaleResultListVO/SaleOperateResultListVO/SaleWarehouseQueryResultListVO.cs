/*
 * Wraps sale warehouse query rows in the private list REC, read through ResultCollection. No
 * setter or constructor fills REC, so it may return null.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO {
    public class SaleWarehouseQueryResultListVO {
        private List<SaleWarehouseQueryResultCollectionVO> REC;
        public List<SaleWarehouseQueryResultCollectionVO> ResultCollection {
            get {
                return this.REC;
            }
        }
    }
}
