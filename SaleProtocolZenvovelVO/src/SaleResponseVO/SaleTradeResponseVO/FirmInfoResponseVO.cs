/*
 * Holds the firm-info reply as one FirmInfoResultVO without a list and names it firm_info in
 * SetProtocolName. ToString prints the header plus the result text.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO;

namespace SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO
{
    /// <summary>
    /// 查询交易商交割信息响应VO
    /// </summary>
    public class FirmInfoResponseVO : ResponseVO
    {
        /// <summary>
        /// 查询交易商交割信息响应信息
        /// </summary>
        private FirmInfoResultVO RESULT;
        /// <summary>
        /// 查询交易商交割信息查询响应信息
        /// </summary>
        public FirmInfoResultVO Result
        {
            // Returns null if the field is unset; ToString guards for that case.
            get { return RESULT; }
        }
        /// <summary>
        /// 转字符串
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            // The name is read when ToString runs; if SetProtocolName has not yet set it, the
            // header shows whatever protocolName holds.
            result.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                result.Append(RESULT.ToString());
            }
            else
            {
                result.Append("RESULT为null");
            }
            return result.ToString();
        }
        /// <summary>
        /// 设置响应报文名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // Stores the enum member name firm_info.
            protocolName = EProtocolName.firm_info.ToString();
        }
    }
}
