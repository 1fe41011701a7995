/*
 * Holds the reply to the issueget_labelled protocol as one result object, read through Result.
 * ToString writes a protocol-name header framed by '#' and then the result text or a null marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 获取是否查询过可申请交割商品信息的响应报文
	/// </summary>
	public class SaleGetLabelledResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SalegetLabelledResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SalegetLabelledResultVO Result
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
                // The text depends on the result type's own ToString.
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
            // ToString reads the protocolName set here, so its header shows "issueget_labelled".
            protocolName = EProtocolName.issueget_labelled.ToString();
        }
	}
}
