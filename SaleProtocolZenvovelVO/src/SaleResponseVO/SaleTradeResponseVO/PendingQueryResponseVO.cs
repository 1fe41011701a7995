/*
 * Holds the reply to the my_pending_order_query protocol as one result object. Result can be both
 * read and replaced, and ToString prints a '#'-framed protocol-name header followed by the result
 * text or a null marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
	/// <summary>
	/// 我的挂单查询响应报文
	/// </summary>
	public class PendingQueryResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private PendingQueryResultVO RESULT;

        public PendingQueryResultVO Result
        {
            get { return RESULT; }
            // The value is stored without any check, so a null set here makes ToString print the
            // null marker.
            set { RESULT = value; }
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
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // The header will read "##########my_pending_order_query##########".
            protocolName = EProtocolName.my_pending_order_query.ToString();
        }
	}
}
