/*
 * Reply to setting a default delivery address, which carries only the inherited result code and
 * message.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BillProtocol.Zenvovel.VO.BillResultVO
{
    /// <summary>
    /// 地址的默认设置时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class DeliveryAddressDefResultVO : ResultVO
    {
        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Produces the RETCODE and MESSAGE elements back to back, with no RSP wrapper around
            // them.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            return xmlStr.ToString();
        }
    }
}
