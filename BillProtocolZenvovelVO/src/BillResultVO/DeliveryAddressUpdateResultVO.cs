/*
 * Reply to adding or updating a delivery address; it holds only the inherited RETCODE and MESSAGE.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace BillProtocol.Zenvovel.VO.BillResultVO
{
    /// <summary>
    /// 地址增加和修改时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class DeliveryAddressUpdateResultVO : ResultVO
    {
        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Emits the two inherited fields as sibling elements; null values concatenate as empty
            // text.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            return xmlStr.ToString();
        }
    }
}
