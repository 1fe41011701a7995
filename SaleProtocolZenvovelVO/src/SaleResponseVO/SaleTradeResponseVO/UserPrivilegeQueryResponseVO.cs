/*
 * Holds the reply to the user_privilege_query protocol as one result object, read through Result.
 * ToString writes a '#'-framed header with the protocol name and then the result text or a null
 * marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 用户权限查询响应报文
	/// </summary>
	public class UserPrivilegeQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private UserPrivilegeQueryResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public UserPrivilegeQueryResultVO Result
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
                // The dump ends with this marker when RESULT is null.
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // Sets protocolName to "user_privilege_query", the text that the ToString header
            // shows.
            protocolName = EProtocolName.user_privilege_query.ToString();
        }
	}
}
