/*
 * Carries a reply with two extra strings, MN and C, both initialised to string.Empty and exposed
 * read-only as MaxNumber and Count. ToString prints them after the inherited RETCODE and MESSAGE,
 * in declaration order.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 获取最大连号数应答。
    /// </summary>
    public class SalegetIntervalNumResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>最大连号数。</summary>
        private string MN = string.Empty;
        /// <summary>连号数。</summary>
        private string C = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// 最大联号数。
        /// </summary>
        public string MaxNumber
        {
            // MaxNumber returns MN's raw text; it is not converted to a number.
            get { return MN; }
        }
        /// <summary>
        /// 连号数。
        /// </summary>
        public string Count
        {
            // Count reads the single-letter field C unchanged.
            get { return C; }
        }
        #endregion

        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // MN is printed before C, so the output ends in <MN>…</MN><C>…</C>.
            stringBuilder.Append("<MN>" + MN + "</MN>");
            stringBuilder.Append("<C>" + C + "</C>");

            return stringBuilder.ToString();
        }
    }
}
