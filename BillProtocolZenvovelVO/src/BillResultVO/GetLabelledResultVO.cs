/*
 * Reply to a marked-record query, carrying one marker string L beside the inherited RETCODE and
 * MESSAGE.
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
    /// 查询标记记录
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class GetLabelledResultVO : ResultVO
    {
        /// <summary>
        /// 标记
        /// </summary>
        [XmlElement("L")]
        private string L = string.Empty;

        /// <summary>
        /// L starts as an empty string, so Labelled returns "" rather than null when the marker was
        /// never filled in.
        /// </summary>
        public string Labelled
        {
            get { return L; }
        }

        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Emits the base fields and L as elements; with the empty default this gives <L></L>.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            xmlStr.Append("<L>" + L + "</L>");
            return xmlStr.ToString();
        }

    }
}
