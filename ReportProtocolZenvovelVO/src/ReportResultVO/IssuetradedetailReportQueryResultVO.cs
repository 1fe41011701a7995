/*
 * Stores the totals of a trade statistics reply as ten strings. ToString serializes them after the
 * inherited RETCODE and MESSAGE. Read-only properties parse the record count and traded quantity
 * as long and the eight money totals as double. The stored text serves both outputs, and nothing
 * is parsed until a property is read.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     成交统计业务 业务返回报文VO
    /// </summary>
    public class IssuetradedetailReportQueryResultVO : ResultVO
    {
        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The tag sequence here matches the field declarations one for one. Inserting a total
            // means adding it in both places and adding a property.
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TTQ>" + TTQ + "</TTQ>");
            s_Builder.Append("<TTPM>" + TTPM + "</TTPM>");
            s_Builder.Append("<TTC>" + TTC + "</TTC>");
            s_Builder.Append("<TACF>" + TACF + "</TACF>");
            s_Builder.Append("<TCPL>" + TCPL + "</TCPL>");
            s_Builder.Append("<TPAT>" + TPAT + "</TPAT>");
            s_Builder.Append("<TINF>" + TINF + "</TINF>");
            s_Builder.Append("<TWHF>" + TWHF + "</TWHF>");
            s_Builder.Append("<TTRF>" + TTRF + "</TTRF>");
            return s_Builder.ToString();
        }

        /// <summary>
        /// Defaults of string.Empty mean an unset total is emitted as an empty element, for example
        /// &lt;TTC&gt;&lt;/TTC&gt;.
        /// </summary>
        private string TC = string.Empty; //记录数
        private string TTQ = string.Empty; //成交总数量
        private string TTPM = string.Empty; //成交总货款
        private string TTC = string.Empty; //成交总手续费
        private string TACF = string.Empty; //成交总过户费
        private string TCPL = string.Empty; //成交总盈亏
        private string TPAT = string.Empty; //成交总冲沪增值税
        private string TINF = string.Empty; //成交总保险费
        private string TWHF = string.Empty; //成交总仓储费
        private string TTRF = string.Empty; //成交总信托管理费

        //===============属性
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        public long TotalTransactionNumber
        {
            get { return ConvertType.StrToLong(TTQ); }
        }

        public double TotalTradePayment
        {
            get { return ConvertType.StrToDouble(TTPM); }
        }

        /// <summary>
        /// Property names do not follow tag names: TotalFee reads TTC and TotalAddlFee reads TACF.
        /// </summary>
        public double TotalFee
        {
            get { return ConvertType.StrToDouble(TTC); }
        }

        public double TotalAddlFee
        {
            get { return ConvertType.StrToDouble(TACF); }
        }

        /// <summary>
        /// TotalRingOut reads TCPL and TotalUnwindVAT reads TPAT.
        /// </summary>
        public double TotalRingOut
        {
            get { return ConvertType.StrToDouble(TCPL); }
        }

        public double TotalUnwindVAT
        {
            get { return ConvertType.StrToDouble(TPAT); }
        }

        public double TotalPremium
        {
            get { return ConvertType.StrToDouble(TINF); }
        }

        public double TotalWarehouseFee
        {
            get { return ConvertType.StrToDouble(TWHF); }
        }

        /// <summary>
        /// TotalTrusteeFee reads TTRF, the last tag ToString writes.
        /// </summary>
        public double TotalTrusteeFee
        {
            get { return ConvertType.StrToDouble(TTRF); }
        }
    }
}
