using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 现货交易持仓情况报表查询应答
    /// </summary>
    public class SaleholdReportQueryResultVO : ResultVO
    {
        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC = string.Empty;

        /// <summary>
        /// THQ 	Y 	String 	持仓合计数量
        /// </summary>
        private string THQ = string.Empty;

        /// <summary>
        /// THF 	Y 	String 	持仓货款合计
        /// </summary>
        private string THF = string.Empty;

        /// <summary>
        /// TOFQ 	Y 	String 	委托冻结合计数量
        /// </summary>
        private string TOFQ = string.Empty;

        /// <summary>
        /// TLFQ 	Y 	String 	银转商连进来的冻结数量
        /// </summary>
        private string TLFQ = string.Empty;

        /// <summary>
        /// TDQ 	Y 	String 	交收登帐合计数量
        /// </summary>
        private string TDQ = string.Empty;

        #endregion

        /// <summary>
        /// Tag order differs from declaration order: TOFQ comes first and TLFQ comes last.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TOFQ>" + TOFQ + "</TOFQ>");
            sb.Append("<THQ>" + THQ + "</THQ>");
            sb.Append("<TDQ>" + TDQ + "</TDQ>");
            sb.Append("<THF>" + THF + "</THF>");
            sb.Append("<TLFQ>" + TLFQ + "</TLFQ>");

            return sb.ToString();
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public long RecordCount
        {
            // RecordCount is read-only here.
            get
            {
                return (ConvertType.StrToLong(TC));
            }

        }

        /// <summary>
        /// 持仓合计数量
        /// </summary>
        public long HoldTotalNumber
        {
            get { return ConvertType.StrToLong(THQ); }
        }

        /// <summary>
        /// 持仓货款合计
        /// </summary>
        public double HoldTotalMoney
        {
            get { return ConvertType.StrToDouble(THF); }
        }

        /// <summary>
        /// 委托冻结数量
        /// </summary>
        public long OrderFreezeTotalNumber
        {
            get { return ConvertType.StrToLong(TOFQ); }
        }

        /// <summary>
        /// 银转冻结数量
        /// </summary>
        public long BankingPinFreezeTotalNumber
        {
            // Parses TLFQ, the frozen quantity that comes in through bank transfer, as long.
            get { return ConvertType.StrToLong(TLFQ); }
        }

        /// <summary>
        /// 结算登帐数量
        /// </summary>
        public long SettlementEntryTotalNumber
        {
            // TDQ is the quantity entered for settlement, parsed as long.
            get { return ConvertType.StrToLong(TDQ); }
        }
    }
}
