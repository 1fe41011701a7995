/*
 * Presents the totals of a holdings statistics reply, kept as six strings, both as a tagged text
 * fragment and as numbers. ToString appends RETCODE and MESSAGE from ResultVO and then the totals.
 * Each property parses its field on every read, using StrToDouble only for the held amount.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     持货统计业务 业务返回报文VO
    /// </summary>
    public class IssueholdReportQueryResultVO : ResultVO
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
            // Tags go out as TC, TOFQ, THQ, TDQ, THF, TLFQ, which differs from the declaration
            // order below. This method alone decides the layout.
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TOFQ>" + TOFQ + "</TOFQ>");
            s_Builder.Append("<THQ>" + THQ + "</THQ>");
            s_Builder.Append("<TDQ>" + TDQ + "</TDQ>");
            s_Builder.Append("<THF>" + THF + "</THF>");
            s_Builder.Append("<TLFQ>" + TLFQ + "</TLFQ>");
            return s_Builder.ToString();
        }

        /// <summary>
        /// Fields start as string.Empty, so an unset total appears as an empty element.
        /// </summary>
        private string TC = string.Empty; //总记录数
        private string THQ = string.Empty; //总持有数量
        private string THF = string.Empty; //总持有金额
        private string TOFQ = string.Empty; //委托冻总数量
        private string TLFQ = string.Empty; //银证冻总数量
        private string TDQ = string.Empty; //交收自动录入总数量

        //===============属性
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        public long HoldTotalNumber
        {
            get { return ConvertType.StrToLong(THQ); }
        }

        public double HoldTotalMoney
        {
            get { return ConvertType.StrToDouble(THF); }
        }

        public long OrderFreezeTotalNumber
        {
            get { return ConvertType.StrToLong(TOFQ); }
        }

        /// <summary>
        /// BankingPinFreezeTotalNumber reads TLFQ and SettlementEntryTotalNumber reads TDQ, both as
        /// long.
        /// </summary>
        public long BankingPinFreezeTotalNumber
        {
            get { return ConvertType.StrToLong(TLFQ); }
        }

        public long SettlementEntryTotalNumber
        {
            get { return ConvertType.StrToLong(TDQ); }
        }
    }
}
