/*
 * Carries the reply to an outbound-application query: the inherited RETCODE and MESSAGE plus a
 * total record count TC and a total quantity TCQ, both kept as text and parsed through ConvertType
 * on each read.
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
    /// 出库申请单查询时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class ApplyOutBillQueryResultVO : ResultVO
    {
        [XmlElement("TC")]
        private string TC;
        [XmlElement("TCQ")]
        private string TCQ;

        public long TotalCount
        {
            get { return ConvertType.StrToLong(TC); }
        }
        /// <summary>
        /// TotalCommodityQty parses TCQ with StrToLong, so the total comes out as a long.
        /// </summary>
        public long TotalCommodityQty
        {
            get { return ConvertType.StrToLong(TCQ); }

        }

        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Emits RETCODE, MESSAGE, TC and TCQ as sibling elements with no RSP root; an unset TC
            // gives <TC></TC>.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            xmlStr.Append("<TC>" + TC + "</TC>");
            xmlStr.Append("<TCQ>" + TCQ + "</TCQ>");
            return xmlStr.ToString();
        }
    }
}
