/*
 * Carries the record count and repaint position of a delisting commodity query response as raw
 * text, with RP writable through RePaint. ToString emits C and RP after RETCODE and MESSAGE.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 商品摘牌查询响应VO
    /// </summary>
    public class SellCommodityQueryResultVO : ResultVO
    {
        /// <summary>
        /// No initializer, so Count returns null until the field is assigned, while RP starts as
        /// the empty string.
        /// </summary>
        private string C;

        /// <summary>
        /// 记录条数
        /// </summary>
        public string Count
        {
            get { return C; }
        }
        private string RP = string.Empty;
        /// <summary>
        /// 重画位置
        /// </summary>
        public string RePaint
        {
            get { return this.RP; }
            // Any string, null included, is stored as given and written unchanged into the RP
            // element.
            set { this.RP = value; }
        }

        /// <summary>
        /// 转换成XML串
        /// </summary>
        /// <returns>转换成的XML串</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            builder.Append("<C>" + C + "</C>");
            builder.Append("<RP>" + RP + "</RP>");
            return builder.ToString();
        }
    }
}
