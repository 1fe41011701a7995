/*
 * Holds the reply to the issue_delivery_apply protocol as one result object, read through Result.
 * ToString writes a protocol-name header framed by '#' and then either the result text or a null
 * marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 交收申请响应报文
	/// </summary>
	public class SaleDeliveryApplyResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleDeliveryApplyResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleDeliveryApplyResultVO Result
		{
			get
			{
				return RESULT;
			}
		}

        override public String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                // The result's own ToString decides how its fields look in the dump.
                sb.Append(RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // ToString reads the protocolName set here, so its header shows
            // "issue_delivery_apply".
            protocolName = EProtocolName.issue_delivery_apply.ToString();
        }
	}
}
