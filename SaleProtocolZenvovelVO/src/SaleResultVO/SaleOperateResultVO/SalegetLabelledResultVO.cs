/*
 * Holds a reply with one extra string, L, initialised to string.Empty and exposed read-only as
 * SelectNumber. ToString prints it after the inherited codes.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 获取带标号的编号应答。
    /// </summary>
    public class SalegetLabelledResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>编号。</summary>
        private string L = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 编号。
        /// </summary>
        public string SelectNumber
        {
            // The property name matches SaleGetSelectnumResultVO's SelectNumber, but here it reads
            // L.
            get { return L; }
        }
        #endregion
        #region 公开方法
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            // The tag is <L>, so text from this class differs from SaleGetSelectnumResultVO's <SN>
            // output.
            stringBuilder.Append("<L>" + L + "</L>");
            return stringBuilder.ToString();
        }
        #endregion
    }
}
