/*
 * Wraps the reply to a temporary ration application, which is a single result carrying RETCODE and
 * MESSAGE. ToString writes the protocol header and then the result's own text, or the marker
 * RESULT为null when no result is present. The protocol name matches the issue_temp_oraryor_ration
 * request.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
    /// <summary>
    /// 临时配额申请返回VO
    /// </summary>
    public class SaleTemporaryorRationResponseVO : ResponseVO
    {
        /// <summary>
        /// The field has no initializer and no setter here, so it is null on a new instance.
        /// </summary>
        private SaleTemporaryorRatioResultVO RESULT;

        /// <summary>
        /// RESULT属性
        /// </summary>
        public SaleTemporaryorRatioResultVO Result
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
            protocolName = EProtocolName.issue_temp_oraryor_ration.ToString();
        }
    }
}
