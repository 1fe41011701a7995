/*
 * Holds the reply to the open_privilege protocol as one result object, read through Result.
 * ToString writes a '#'-framed header with the protocol name, followed by the result text or a
 * null marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 市场转入权限响应报文
	/// </summary>
	public class OpenPrivilegeResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private OpenPrivilegeResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public OpenPrivilegeResultVO Result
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
                // No line break follows, so the dump ends with this marker.
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // The enum member's name becomes the header text that ToString shows.
            protocolName = EProtocolName.open_privilege.ToString();
        }
	}
}
