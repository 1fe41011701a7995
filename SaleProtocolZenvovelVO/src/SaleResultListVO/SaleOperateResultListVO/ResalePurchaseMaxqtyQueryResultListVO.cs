/*
 * Wraps ResalePurchaseMaxqtyQueryResultVO items in the private list REC, read through MAQ. No
 * setter or constructor assigns REC, so MAQ may return null.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO {
    public class ResalePurchaseMaxqtyQueryResultListVO {
        //再售最高承购量
        private List<ResalePurchaseMaxqtyQueryResultVO> REC;
        public List<ResalePurchaseMaxqtyQueryResultVO> MAQ {
            get {
                return this.REC;
            }
        }
    }
}
