/*
 * Reply header for a cancelled-bill query. It adds a record count TC and four quantity totals, TCQ
 * commodity, TFQ frozen, TDQ split and TOQ outbound, to the inherited code and message. All are
 * stored as text and converted through ConvertType on every read.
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
    /// 注销仓单查询时的响应协议
    /// </summary>
    [SerializableAttribute]
    [XmlRoot("RSP")]
    public class UnRegisterBillQueryResultVO : ResultVO
    {
        [XmlElement("TC")]
        private string TC;
        [XmlElement("TCQ")]
        private string TCQ;
        [XmlElement("TFQ")]
        private string TFQ;
        [XmlElement("TDQ")]
        private string TDQ;
        [XmlElement("TOQ")]
        private string TOQ;

        /// <summary>
        /// Only the count is a long; each of the four quantity totals below is parsed with
        /// StrToDouble into a double.
        /// </summary>
        public long TotalCount
        {
            get { return ConvertType.StrToLong(TC); }
        }
        public double TotalCommodityQty
        {
            get { return ConvertType.StrToDouble(TCQ); }
        }
        /// <summary>
        /// TotalFrozenQty, TotalSplitQty and TotalOutQty read TFQ, TDQ and TOQ respectively, so the
        /// element-to-property mapping must be kept aligned when editing.
        /// </summary>
        public double TotalFrozenQty
        {
            get { return ConvertType.StrToDouble(TFQ); }
        }
        public double TotalSplitQty
        {
            get { return ConvertType.StrToDouble(TDQ); }
        }
        public double TotalOutQty
        {
            get { return ConvertType.StrToDouble(TOQ); }
        }

        /// <summary>
        /// 应答信息的转换
        /// </summary>
        /// <returns>返回应答的xml字符串</returns>
        public override string ToString()
        {
            // Writes RETCODE, MESSAGE, then TC, TCQ, TFQ, TDQ and TOQ in that order with no root
            // element; for example, an unset TOQ produces <TOQ></TOQ>.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            xmlStr.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            xmlStr.Append("<TC>" + TC + "</TC>");
            xmlStr.Append("<TCQ>" + TCQ + "</TCQ>");
            xmlStr.Append("<TFQ>" + TFQ + "</TFQ>");
            xmlStr.Append("<TDQ>" + TDQ + "</TDQ>");
            xmlStr.Append("<TOQ>" + TOQ + "</TOQ>");
            return xmlStr.ToString();
        }
    }
}
