/*
 * Reply to a current-time request: besides the inherited code and message it holds the time CUT
 * and the date CUD as plain strings, with no parsing into date types.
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
    /// 交易查询当前时间时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class SysTimeResponseResultVO : ResultVO
    {
        /// <summary>
        /// 时间
        /// </summary>
        [XmlElement("CUT")]
        private string CUT = string.Empty;
        /// <summary>
        /// 日期
        /// </summary>
        [XmlElement("CUD")]
        private string CUD = string.Empty;

        /// <summary>
        /// CurrentTime and CurrentDate return the raw text, so any format checking is left to the
        /// caller.
        /// </summary>
        public string CurrentTime
        {
            get { return CUT; }
        }

        public string CurrentDate
        {
            get { return CUD; }
        }

        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Writes RETCODE, MESSAGE, CUT and CUD in that order as sibling elements.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            xmlStr.Append("<CUT>" + CUT + "</CUT>");
            xmlStr.Append("<CUD>" + CUD + "</CUD>");
            return xmlStr.ToString();
        }
    }
}
