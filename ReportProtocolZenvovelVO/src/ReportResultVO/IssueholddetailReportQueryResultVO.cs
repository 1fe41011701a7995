/*
 * Holds an issue holdings statistics reply as five totals in text form. ToString emits them after
 * the inherited RETCODE and MESSAGE. Read-only properties parse them, four as long and one as
 * double, each time they are read.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     发行持有统计业务 业务返回报文VO
    /// </summary>
    public class IssueholddetailReportQueryResultVO : ResultVO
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
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TOQ>" + TOQ + "</TOQ>");
            s_Builder.Append("<THQ>" + THQ + "</THQ>");
            s_Builder.Append("<TDQ>" + TDQ + "</TDQ>");
            s_Builder.Append("<THF>" + THF + "</THF>");
            return s_Builder.ToString();
        }

        /// <summary>
        /// All five fields start as string.Empty, so unset totals serialize as empty elements.
        /// </summary>
        private string TC = string.Empty; //记录数
        private string TOQ = string.Empty; //委托总数量
        private string THQ = string.Empty; //持有总数量
        private string TDQ = string.Empty; //交收总数量
        private string THF = string.Empty; //持有总金额

        //===============属性
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        /// <summary>
        /// WarehouseTotalQuantity parses TOQ, the tag ToString writes right after TC.
        /// HoldTotalQuantity parses THQ.
        /// </summary>
        public long WarehouseTotalQuantity
        {
            get { return ConvertType.StrToLong(TOQ); }
        }

        public long HoldTotalQuantity
        {
            get { return ConvertType.StrToLong(THQ); }
        }

        public long SettlementTotalQuantity
        {
            get { return ConvertType.StrToLong(TDQ); }
        }

        /// <summary>
        /// Only THF goes through StrToDouble; the other four values are parsed as long.
        /// </summary>
        public double HoldTotalMoney
        {
            get { return ConvertType.StrToDouble(THF); }
        }
    }
}
