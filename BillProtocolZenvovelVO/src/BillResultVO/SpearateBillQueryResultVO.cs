/*
 * Reply header for a split-bill query: besides the inherited RETCODE and MESSAGE it holds a record
 * count TC and two quantity totals, TCQ for commodity and TDQ for split amount, all stored as text
 * and parsed on read.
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
    /// 拆分仓单查询时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class SpearateBillQueryResultVO : ResultVO
    {
        [XmlElement("TC")]
        private string TC;
        [XmlElement("TCQ")]
        private string TCQ;
        [XmlElement("TDQ")]
        private string TDQ;

        public long TotalCount
        {
            get { return ConvertType.StrToLong(TC); }
        }
        public double TotalCommodityQty
        {
            // Both quantity totals here use StrToDouble and return double, while TotalCount stays
            // a long.
            get { return ConvertType.StrToDouble(TCQ); }

        }
        public double TotalSplitQty
        {
            // TotalSplitQty comes from TDQ, a separate element from the commodity total TCQ.
            get { return ConvertType.StrToDouble(TDQ); }
        }

        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Writes RETCODE, MESSAGE, TC, TCQ and TDQ in that order with no root element; unset
            // fields become empty elements.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            xmlStr.Append("<TC>" + TC + "</TC>");
            xmlStr.Append("<TCQ>" + TCQ + "</TCQ>");
            xmlStr.Append("<TDQ>" + TDQ + "</TDQ>");
            return xmlStr.ToString();
        }
    }
}
