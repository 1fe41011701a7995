/*
 * Wraps the holdtoscore_apply reply: one result object exposed through Result, a header name set
 * by SetProtocolName, and a ToString that writes the header followed by the result.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 存货转积分申请返回VO
    /// </summary>
    public class HoldtoScoreApplyResponseVO : ResponseVO
    {
        private HoldtoScoreApplyResultVO RESULT;

        /// <summary>
        /// RESULT属性
        /// </summary>
        public HoldtoScoreApplyResultVO Result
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

            // Once named, the first line is ##########holdtoscore_apply########## followed by
            // CRLF.
            sb.Append("##########" + protocolName + "##########\r\n");

            if (this.RESULT != null)
            {
                sb.Append(this.RESULT.ToString());
            }
            else
            {
                // A null result yields RESULT为null, so the log still shows the body was absent.
                sb.Append("RESULT为null");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 获得协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The enum member name becomes the string holdtoscore_apply.
            protocolName = EProtocolName.holdtoscore_apply.ToString();
        }
    }
}
