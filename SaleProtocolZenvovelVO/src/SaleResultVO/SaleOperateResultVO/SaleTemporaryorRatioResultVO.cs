/*
 * Result of a temporary ration application; it adds only a ToString that writes the inherited
 * RETCODE and MESSAGE as adjacent tags, such as <RETCODE>0</RETCODE><MESSAGE>ok</MESSAGE>, with no
 * header, because the response class prepends the header.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 临时配额申请提交RESULT VO
    /// </summary>
    public class SaleTemporaryorRatioResultVO : ResultVO
    {
        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");

            return sb.ToString();
        }
    }
}
