/*
 * Exposes a list of WarehouseNumberQuantityVO rows kept in BILL; nothing here creates or fills it,
 * so callers may receive null.
 */
using System.Collections.Generic;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 集合数据   无货入库量总和
    /// </summary>
    public class WarehouseNumberQuantity
    {

        private List<WarehouseNumberQuantityVO> BILL; //<BILL></BILL>

        public List<WarehouseNumberQuantityVO> WarehouseNumberQuantityList
        {
            get { return BILL; }
        }
    }
}
