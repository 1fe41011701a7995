/*
 * Keeps the SaleTransferQueryResultCollectionVO rows of one result and offers them read-only via
 * ResultCollection.
 */
using System.Collections.Generic;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;


namespace SaleProtocol.Zenvovel.VO.SaleResultListVO.SaleOperateResultListVO
{
    public class SaleTransferQueryResultListVO
    {
        private List<SaleTransferQueryResultCollectionVO> REC = null;
        /// <summary>
        /// Returns REC itself, so the caller shares the list; REC is initialised to null and stays
        /// so until assigned.
        /// </summary>
        public List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO.SaleTransferQueryResultCollectionVO> ResultCollection
        {
            get
            {
                return this.REC;
            }
        }
    }
}
