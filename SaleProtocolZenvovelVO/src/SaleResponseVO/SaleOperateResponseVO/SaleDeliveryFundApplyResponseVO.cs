/*
 * Holds the reply to the issue_delivery_fund_apply protocol as one result object, read through
 * Result. ToString puts the protocol name in a '#'-framed header line and follows it with the
 * result text or a null marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 交收货款申请响应报文
	/// </summary>
	public class SaleDeliveryFundApplyResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleDeliveryFundApplyResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleDeliveryFundApplyResultVO Result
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
                sb.Append(RESULT.ToString());
            }
            else
            {
                // This marker takes the place of the result text when RESULT is null.
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // The enum member's name becomes protocolName, which is the text the ToString header
            // shows.
            protocolName = EProtocolName.issue_delivery_fund_apply.ToString();
        }
	}
}
