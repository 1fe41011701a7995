/*
 * Holds the reply to the issueget_selectnum protocol as one result object, read through Result.
 * ToString gives a '#'-framed header line with the protocol name, followed by the result text or a
 * null marker.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleOperateResultVO;
using System;
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO
{
	/// <summary>
	/// 查询分配数量商品的响应报文
	/// </summary>
	public class SaleGetSelectnumResponseVO : ResponseVO
	{
        /// <summary>
        /// 查询结果
        /// </summary>
        private SaleGetSelectnumResultVO RESULT;

		/// <summary>
		///获取查询结果
		/// </summary>
		/// <returns>查询结果</returns>
		public SaleGetSelectnumResultVO Result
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
                // This marker stands in for the result text when RESULT is null.
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }

        protected override void SetProtocolName()
        {
            // The enum member's name is stored in the inherited protocolName field.
            protocolName = EProtocolName.issueget_selectnum.ToString();
        }
	}
}
