/*
 * Holds the reply to issue_deletepurchase as one read-only result object. ToString prints the
 * header and either that result's text or a null marker.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
    /// <summary>
    /// 批发撤销
    /// </summary>
    public class ResaleDeletepurchaseResponseVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO
    {
        private ResaleDeletepurchaseResultVO RESULT;

        public ResaleDeletepurchaseResultVO Result
        {
            get { return RESULT; }
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            // RESULT's own ToString supplies the field detail, so what this dump shows depends on
            // ResaleDeletepurchaseResultVO.
            if (RESULT != null) sb.Append(RESULT.ToString());
            else sb.Append("RESULT为null");

            return sb.ToString();
        }
        #region IResponse 成员

        /// <summary>
        /// The protocol name comes from the enum member issue_deletepurchase.
        /// </summary>
        override protected void SetProtocolName()
        {
            this.protocolName = EProtocolName.issue_deletepurchase.ToString();
        }

        #endregion
    }
}
