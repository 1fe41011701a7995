/*
 * Represents one bill row in a dlvr_match_bill reply. It has six string fields: log id, bill id,
 * commodity code, quantity, warehouse id and warehouse name. All properties are read-only.
 * BillQuantity parses its text to long, and the others return the text unchanged. ToString writes
 * each field as a tag named after the field, which is the form the response's ToString
 * concatenates for each row.
 */
using System.Linq;
using System.Text;
using UtilCommon;

using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    /// <summary>
    /// 仓单配对代替仓单查询返回结果记录集合VO
    /// </summary>
    public class DeliveryMatchBillQueryResultCollectionVO
    {
        /// <summary>
        /// 库存日志ID
        /// </summary>
        private string ID = string.Empty;
        /// <summary>
        /// 仓单ID
        /// </summary>
        private string BID = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        /// 交货商品数量
        /// </summary>
        private string BQTY = string.Empty;
        /// <summary>
        /// 交割库
        /// </summary>
        private string WID = string.Empty;
        /// <summary>
        /// 交割库
        /// </summary>
        private string WNM = string.Empty;

        /// <summary>
        /// 库存日志ID
        /// </summary>
        public string DeliveryBillLogID
        {
            // DeliveryBillLogID returns the ID field as text and does not parse it.
            get { return ID; }
        }

        /// <summary>
        /// 仓单ID
        /// </summary>
        public string BillID
        {
            get { return BID; }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
        }

        /// <summary>
        /// 交货商品数量
        /// </summary>
        public long BillQuantity
        {
            // The value is parsed through ConvertType.StrToLong on each read, while the raw BQTY
            // text is what ToString prints. For example, BQTY "40" reads as 40 here and prints as
            // <BQTY>40</BQTY> there.
            get { return UtilCommon.ConvertType.StrToLong(this.BQTY); }
        }

        /// <summary>
        /// 交割库
        /// </summary>
        public string WarehouseID
        {
            // WID and WNM share one doc comment. WarehouseID returns the id.
            get { return WID; }
        }

        /// <summary>
        /// 交割库
        /// </summary>
        public string WarehouseName
        {
            // WarehouseName returns WNM, the name, rather than the id.
            get { return WNM; }
        }

        /// <summary>
        /// VO转换为字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            // The tags follow the order the fields are declared, and each tag name equals its
            // private field name. A renamed field would no longer match its tag.
            result.Append("<ID>" + ID + "</ID>");
            result.Append("<BID>" + BID + "</BID>");
            result.Append("<COI>" + COI + "</COI>");
            result.Append("<BQTY>" + BQTY + "</BQTY>");
            result.Append("<WID>" + WID + "</WID>");
            result.Append("<WNM>" + WNM + "</WNM>");

            return result.ToString();
        }
	}
}
