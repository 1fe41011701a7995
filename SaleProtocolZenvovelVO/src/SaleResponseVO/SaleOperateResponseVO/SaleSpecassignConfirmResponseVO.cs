/*
 * Wraps the reply to the issue_specassign_confirm protocol: the Result getter exposes its single
 * result object, SetProtocolName stores the protocol's enum name in the inherited protocolName,
 * and ToString combines the two into log text.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
    /// <summary>
    /// 定向配货确认返回VO
    /// </summary>
    public class SaleSpecassignConfirmResponseVO : ResponseVO
    {
        private SaleSpecassignConfirmResultVO RESULT;

        /// <summary>
        /// RESULT属性
        /// </summary>
        public SaleSpecassignConfirmResultVO Result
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

            // The header takes protocolName as it stands at call time; once SetProtocolName has
            // run it reads ##########issue_specassign_confirm########## plus CRLF.
            sb.Append("##########" + protocolName + "##########\r\n");

            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                // A null result prints a fixed marker, so the output is never just the header.
                sb.Append("RESULT为null");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 获得协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_specassign_confirm.ToString();
        }
    }
}
