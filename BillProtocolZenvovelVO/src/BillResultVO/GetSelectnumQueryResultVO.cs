/*
 * Reply carrying a query number SN as plain text beside the inherited code and message; no
 * conversion is applied.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BillProtocol.Zenvovel.VO.BillResultVO
{
    /// <summary>
    /// 获取查询时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class GetSelectnumQueryResultVO : ResultVO
    {
        /// <summary>
        /// 当前ID
        /// </summary>
        [XmlElement("SN")]
        private string SN;

        /// <summary>
        /// SelectNumber returns SN as is and may be null, since the field has no initial value.
        /// </summary>
        public string SelectNumber
        {
            get { return SN; }
        }

        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Writes RETCODE, MESSAGE and SN as sibling elements, with null values appearing as
            // empty elements.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            xmlStr.Append("<SN>" + SN + "</SN>");
            return xmlStr.ToString();
        }
    }
}
