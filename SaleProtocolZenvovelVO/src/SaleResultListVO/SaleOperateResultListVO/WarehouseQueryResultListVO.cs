/*
 * Holds warehouse query rows in the private list REC, exposed read-only as ResultCollection.
 * Nothing here assigns REC, so callers should expect null.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO {
    public class WarehouseQueryResultListVO {

        private List<WarehouseQueryResultCollectionVO> REC;

        public List<WarehouseQueryResultCollectionVO> ResultCollection {
            get {
                return this.REC;
            }
        }
    }
}
