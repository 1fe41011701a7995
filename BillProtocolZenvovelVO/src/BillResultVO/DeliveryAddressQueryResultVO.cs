/*
 * Reply header for an address query: the inherited RETCODE and MESSAGE plus TC, a total count kept
 * as text. The rows themselves are held separately in the REC list container.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BillProtocol.Zenvovel.VO.BillResultVO
{
    /// <summary>
    /// 地址设置查询时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class DeliveryAddressQueryResultVO : ResultVO
    {
        [XmlElement("TC")]
        private string TC;

        public long TotalCount
        {
            // Parses TC through StrToLong on every read rather than storing a number.
            get { return ConvertType.StrToLong(TC); }
        }

        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Writes the base fields and TC as elements; an unset TC appears as <TC></TC>.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            xmlStr.Append("<TC>" + TC + "</TC>");
            return xmlStr.ToString();
        }
    }
}
