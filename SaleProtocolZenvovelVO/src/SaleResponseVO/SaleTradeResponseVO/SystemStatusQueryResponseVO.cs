/*
 * Holds the reply to the sysstatus_query protocol as one result object, read through Result.
 * ToString writes a '#'-framed protocol-name header followed by the result text or a null marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 系统状态查询响应报文
	/// </summary>
	public class SystemStatusQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SystemStatusQueryResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SystemStatusQueryResultVO Result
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
                // This marker replaces the result text when RESULT is null and has no line break
                // after it.
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }


        protected override void SetProtocolName()
        {
            // Sets protocolName to "sysstatus_query" for the ToString header.
            protocolName = EProtocolName.sysstatus_query.ToString();
        }
	}
}
