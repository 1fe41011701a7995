/*
 * Stores the totals of a delivery declaration statistics reply as text and offers them both as a
 * serialized fragment and as parsed numbers. ToString emits RETCODE and MESSAGE from ResultVO,
 * then five tagged totals. The getters convert the same strings on every read.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     交收申报统计业务 业务返回报文VO
    /// </summary>
    public class DelaydlvrOrderReportQueryResultVO : ResultVO
    {
        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // TOGQ is written before TOQ here, although the fields are declared the other way
            // round. The emitted order is whatever this method lists.
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TOGQ>" + TOGQ + "</TOGQ>");
            s_Builder.Append("<TOQ>" + TOQ + "</TOQ>");
            s_Builder.Append("<TTQ>" + TTQ + "</TTQ>");
            s_Builder.Append("<TTGQ>" + TTGQ + "</TTGQ>");
            return s_Builder.ToString();
        }

        private string TC = string.Empty; //交收申报记录数
        private string TOQ = string.Empty; //总委托手数
        private string TOGQ = string.Empty; //总委托吨数
        private string TTQ = string.Empty; //总成交手数
        private string TTGQ = string.Empty; //总成交吨数

        //===============属性
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        /// <summary>
        /// AllGOrderQty reads TOGQ and AllOrderQty reads TOQ, both through StrToLong.
        /// </summary>
        public long AllGOrderQty
        {
            get { return ConvertType.StrToLong(TOGQ); }
        }

        public long AllOrderQty
        {
            get { return ConvertType.StrToLong(TOQ); }
        }

        public long AllTradeQty
        {
            get { return ConvertType.StrToLong(TTQ); }
        }

        /// <summary>
        /// Unlike the other totals, TTGQ is parsed with StrToDouble, so this value comes back as a
        /// double rather than a long.
        /// </summary>
        public double AllGTradeQty
        {
            get { return ConvertType.StrToDouble(TTGQ); }
        }
    }
}
