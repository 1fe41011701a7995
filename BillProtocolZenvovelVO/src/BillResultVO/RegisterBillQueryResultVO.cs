/*
 * Reply header for a trading-bill query, adding a record count TC and a quantity total TCQ to the
 * inherited result code and message.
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
    /// 交易仓单查询时的响应协议    
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class RegisterBillQueryResultVO : ResultVO
    {
        [XmlElement("TC")]
        private string TC;
        [XmlElement("TCQ")]
        private string TCQ;

        public long TotalCount
        {
            get { return ConvertType.StrToLong(TC); }
        }
        public long TotalCommodityQty
        {
            // Parses TCQ through StrToLong on each access rather than storing a number.
            get { return ConvertType.StrToLong(TCQ); }

        }

        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Emits RETCODE, MESSAGE, TC and TCQ as sibling elements, with unset values as empty
            // elements.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            xmlStr.Append("<TC>" + TC + "</TC>");
            xmlStr.Append("<TCQ>" + TCQ + "</TCQ>");
            return xmlStr.ToString();
        }
    }
}
