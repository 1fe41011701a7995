/*
 * Carries a reply with a maximum resale quantity in MRQ, a string initialised to string.Empty. The
 * class exposes MRQ read-only as MaxResaleQty and prints it after the inherited RETCODE and
 * MESSAGE.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 最大转售量子系统应答报文。
    /// </summary>
    public class SaleMaxResaleQtyQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>最大转售数量。</summary>
        private string MRQ = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 最大转售数量。
        /// </summary>
        public string MaxResaleQty
        {
            // The quantity stays text, unlike the TotalRecord properties elsewhere that convert
            // through StrToLong.
            get { return MRQ; }
        }
        #endregion
        #region 公开方法
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The tag is named after the field, so MaxResaleQty appears in the output as <MRQ>.
            stringBuilder.Append("<MRQ>" + MRQ + "</MRQ>");

            return stringBuilder.ToString();
        }
        #endregion
    }
}
