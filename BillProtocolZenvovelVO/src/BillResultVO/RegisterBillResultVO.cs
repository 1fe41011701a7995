/*
 * Reply to a trading-bill request that holds only the inherited RETCODE and MESSAGE.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BillProtocol.Zenvovel.VO.BillResultVO
{
    /// <summary>
    /// 交易仓单时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class RegisterBillResultVO : ResultVO
    {
        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Writes the two base fields back to back; null concatenates as empty text.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            return xmlStr.ToString();
        }
    }
}
