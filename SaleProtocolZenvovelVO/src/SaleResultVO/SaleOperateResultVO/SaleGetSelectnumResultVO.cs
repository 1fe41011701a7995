/*
 * Holds a reply with one extra value, SN, initialised to string.Empty and exposed read-only as
 * SelectNumber. ToString prints it after the inherited RETCODE and MESSAGE.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 获取指定数量的号应答。
    /// </summary>
    public class SaleGetSelectnumResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>编号。</summary>
        private string SN = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 编号。
        /// </summary>
        public string SelectNumber
        {
            // SN is returned as raw text; it is not parsed into a number here.
            get { return SN; }
        }
        #endregion
        #region 公开方法
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The tag uses the field name, so SelectNumber appears in the output as <SN>.
            stringBuilder.Append("<SN>" + SN + "</SN>");
            return stringBuilder.ToString();
        }
        #endregion
    }
}
