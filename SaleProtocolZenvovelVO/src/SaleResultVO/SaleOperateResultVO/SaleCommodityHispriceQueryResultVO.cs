/*
 * Holds a reply that adds one value, the commodity code COI, to the RETCODE and MESSAGE inherited
 * from ResultVO. It exposes that value read-only as CommodityID and prints all three as adjacent
 * tags.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 商品活跃价格查询应答。
    /// </summary>
    public class SaleCommodityHispriceQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>商品代码。</summary>
        private string COI = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 商品代码。
        /// </summary>
        public string CommodityID
        {
            // COI starts as string.Empty, so an unassigned code reads as an empty string rather
            // than null.
            get { return COI; }
        }
        #endregion
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Values are joined verbatim, e.g. RETCODE "X", MESSAGE "ok" and COI "A1" give
            // <RETCODE>X</RETCODE><MESSAGE>ok</MESSAGE><COI>A1</COI>.
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            stringBuilder.Append("<COI>" + COI + "</COI>");
            return stringBuilder.ToString();
        }
    }
}
