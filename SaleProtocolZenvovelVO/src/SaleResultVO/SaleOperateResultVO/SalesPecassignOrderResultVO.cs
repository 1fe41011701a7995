/*
 * Result of submitting all assigned orders. It overrides only ToString, which writes the inherited
 * RETCODE and MESSAGE as two tags with no header line, leaving the protocol header to
 * SalesPecassignOrderResponseVO.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO
{
    /// <summary>
    /// 全部指派订单提交RESULT VO
    /// </summary>
    public class SalesPecassignOrderResultVO : ResultVO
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
