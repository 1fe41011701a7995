/*
 * Reply to a request for an ID interval: besides the inherited code and message it holds MN, the
 * smallest ID, and C, the record count, both as text parsed to long on read.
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
    /// 获取区间ID时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class GetIntervalNumResultVO : ResultVO
    {
        /// <summary>
        /// 最小ID
        /// </summary>
        [XmlElement("MN")]
        private string MN;
        /// <summary>
        /// 当前记录的数量
        /// </summary>
        [XmlElement("C")]
        private string C;

        /// <summary>
        /// LastSelectID returns MN parsed with StrToLong, which the field comment calls the minimum
        /// ID.
        /// </summary>
        public long LastSelectID
        {
            get { return ConvertType.StrToLong(MN); }
        }

        /// <summary>
        /// Count is likewise parsed from C on every access, not cached.
        /// </summary>
        public long Count
        {
            get { return ConvertType.StrToLong(C); }
        }

        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Writes RETCODE, MESSAGE, MN and C in that order with no root element; a null MN
            // gives <MN></MN>.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            xmlStr.Append("<MN>" + MN + "</MN>");
            xmlStr.Append("<C>" + C + "</C>");
            return xmlStr.ToString();
        }
    }
}
