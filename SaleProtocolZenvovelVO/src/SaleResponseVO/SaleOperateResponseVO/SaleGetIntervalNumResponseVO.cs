/*
 * Holds the reply to the issueget_interval_num protocol as one result object, read through Result.
 * ToString prints a '#'-framed header with the protocol name, then the result text or a null
 * marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 查询分配区间商品的响应报文
	/// </summary>
	public class SaleGetIntervalNumResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SalegetIntervalNumResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SalegetIntervalNumResultVO Result
		{
			get
			{
				// The result type name starts with a lowercase "get", unlike the class name; both
				// are used as written.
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
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // The member name "issueget_interval_num" becomes the header text in ToString.
            protocolName = EProtocolName.issueget_interval_num.ToString();
        }
	}
}
