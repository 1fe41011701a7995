/*
 * Reply header for a pledged delivery-bill query, adding a record count TC and a quantity total
 * TCQ to the inherited RETCODE and MESSAGE.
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
    /// 质押提货单查询时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class GageDeliveryBillQueryResultVO : ResultVO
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
        /// Unlike several sibling replies, this total is parsed with StrToDouble and returned as
        /// double.
        /// </summary>
        public double TotalCommodityQty
        {
            get { return ConvertType.StrToDouble(TCQ); }

        }

        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Writes the base fields, then TC and TCQ, as sibling elements with no root; unset
            // values become empty elements.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            xmlStr.Append("<TC>" + TC + "</TC>");
            xmlStr.Append("<TCQ>" + TCQ + "</TCQ>");
            return xmlStr.ToString();
        }
    }
}
