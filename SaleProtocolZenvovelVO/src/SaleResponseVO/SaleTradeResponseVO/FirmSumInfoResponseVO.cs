/*
 * Holds the firm-sum-info reply as a single FirmSumInfoResultVO, with no list, under the protocol
 * name firm_sum_info. ToString writes a hash-framed header, then the result text or a null marker.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 查询交易商订货信息应答
    /// </summary>
    public class FirmSumInfoResponseVO : ResponseVO
    {
        /// <summary>
        /// 查询交易商订货信息
        /// </summary>
        private FirmSumInfoResultVO RESULT;
        /// <summary>
        /// 查询交易商订货信息
        /// </summary>
        public FirmSumInfoResultVO Result
        {
            get { return RESULT; }
        }
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            // The header for this type is ##########firm_sum_info########## plus CRLF.
            result.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                result.Append(RESULT.ToString());
            }
            else
            {
                // The marker has no trailing newline and is the last text written, since this
                // reply has no list.
                result.Append("RESULT为null");
            }
            return result.ToString();
        }
        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The member name firm_sum_info becomes protocolName.
            protocolName = EProtocolName.firm_sum_info.ToString();
        }
    }
}
