/*
 * Holds an on-sale commodity reply with a count C, which has no initialiser, and a refresh flag
 * RP, which starts as string.Empty. Count is read-only raw text, while RePaint can also be
 * written. ToString prints both after the inherited codes.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 在售商品查询响应对象。
    /// </summary>
    public class SellCommodityQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>商品数。</summary>
        private string C;
        /// <summary>刷新标识。</summary>
        private string RP = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 商品数。
        /// </summary>
        public string Count
        {
            // Count returns C's text unparsed; before assignment C is null.
            get { return C; }
        }
        /// <summary>
        /// 刷新标识。
        /// </summary>
        public string RePaint
        {
            get { return RP; }
            // RePaint stores whatever string it is given, null included, and that text is what
            // ToString prints under <RP>.
            set { RP = value; }
        }
        #endregion
        #region 公开方法
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            stringBuilder.Append("<C>" + C + "</C>");
            // A null C prints as <C></C>, because concatenation treats null as empty.
            stringBuilder.Append("<RP>" + RP + "</RP>");
            return stringBuilder.ToString();
        }
        #endregion
    }
}
