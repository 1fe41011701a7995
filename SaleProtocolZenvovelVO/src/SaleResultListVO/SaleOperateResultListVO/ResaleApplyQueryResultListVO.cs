/*
 * Wraps a resale-apply query's rows in the private list REC, read through ResultCollection. No
 * setter or constructor fills REC, so it may be null.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO {
    public class ResaleApplyQueryResultListVO {
        private List<ResaleApplyQueryResultCollectionVO> REC;
        public List<ResaleApplyQueryResultCollectionVO> ResultCollection {
            get {
                return this.REC;
            }
        }
    }
}
