/*
 * Holds the reply to issue_transfer_fund_apply as one result object and prints it for logging.
 * ToString reads protocolName, which SetProtocolName fills with the enum member name, so the
 * header reflects whatever protocolName holds at call time.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 过户货款计算请求的响应报文
	/// </summary>
	public class SaleTransferFundApplyResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleTransferFundApplyResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleTransferFundApplyResultVO Result
		{
			get
			{
				return RESULT;
			}
		}

        /// <summary>
        /// 转字符串（日志用）
        /// </summary>
        override public String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // With the name set, the first line is ##########issue_transfer_fund_apply##########
            // followed by CRLF.
            sb.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                // No separator or newline follows the marker.
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issue_transfer_fund_apply.ToString();
        }
	}
}
