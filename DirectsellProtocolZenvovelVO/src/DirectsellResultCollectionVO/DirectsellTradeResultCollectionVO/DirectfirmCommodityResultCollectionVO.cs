/*
 * Holds one commodity ID as text and renders it as a single COI tag. With no initializer,
 * CommodityID returns null until assigned, and ToString then writes an empty COI tag.
 */
using System.Text;
using System;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    /// <summary>
    /// 直营商商品代码结果集合
    /// </summary>
    [Serializable]
    public class DirectfirmCommodityResultCollectionVO
    {
        private string COI;

        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID { get { return this.COI; } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<COI>" + COI + "</COI>");

            return sb.ToString();
        }
    }
}
