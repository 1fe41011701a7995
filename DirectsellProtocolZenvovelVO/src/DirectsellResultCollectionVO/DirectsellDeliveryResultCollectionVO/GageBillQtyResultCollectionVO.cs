/*
 * Holds one commodity's ID and name plus three quantity counts as text. The ID and name are
 * returned unchanged, and the counts are converted to long on each read. ToString writes the five
 * fields as tagged text in declaration order.
 */
using UtilCommon;
using System.Text;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellDeliveryResultCollectionVO
{
    /// <summary>
    /// 厂库仓单查询结果集合
    /// </summary>
    [Serializable]
    public class GageBillQtyResultCollectionVO
    {
        /// <summary>
        /// No field has an initializer, so each starts null and the string properties return null.
        /// ToString still writes empty tag pairs, because string concatenation treats null as
        /// empty.
        /// </summary>
        private string COI;
        private string CON;
        private string BQ;
        private string GFQ;
        private string DFQ;

        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID { get { return this.COI; } }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName { get { return this.CON; } }

        /// <summary>
        /// 仓单数量
        /// </summary>
        public long BillQty { get { return ConvertType.StrToLong(this.BQ); } }

        /// <summary>
        /// 冻结标识数量
        /// </summary>
        public long GoFrozenQty { get { return ConvertType.StrToLong(this.GFQ); } }

        /// <summary>
        /// 交收品种冻仓单数量
        /// </summary>
        public long DeliveryFrozenQty { get { return ConvertType.StrToLong(this.DFQ); } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<CON>" + CON + "</CON>");
            sb.Append("<BQ>" + BQ + "</BQ>");
            sb.Append("<GFQ>" + GFQ + "</GFQ>");
            sb.Append("<DFQ>" + DFQ + "</DFQ>");

            return sb.ToString();
        }
    }
}
