/*
 * Holds the reply to submitting all assigned orders and exposes one read-only result. ToString
 * combines the header line with that result's RETCODE and MESSAGE tags, or writes RESULT为null when
 * the result is absent. SetProtocolName stores the issue_specassign_order name shared with
 * SalesPecassignOrderRequestVO.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
    /// <summary>
    /// 全部指派订单提交返回VO
    /// </summary>
    public class SalesPecassignOrderResponseVO : ResponseVO
    {
        private SalesPecassignOrderResultVO RESULT;

        /// <summary>
        /// RESULT属性
        /// </summary>
        public SalesPecassignOrderResultVO Result
        {
            get { return RESULT; }
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("##########" + protocolName + "##########\r\n");

            // With RETCODE 0 and MESSAGE "ok", the text after the header is
            // <RETCODE>0</RETCODE><MESSAGE>ok</MESSAGE>.
            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 获得协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_specassign_order.ToString();
        }
    }
}
