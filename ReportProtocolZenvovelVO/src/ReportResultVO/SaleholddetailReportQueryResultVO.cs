using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 现货交易持仓情况明细报表查询应答
    /// </summary>
    public class SaleholddetailReportQueryResultVO : ResultVO
    {
        #region 成员定义

        /// <summary>
        /// TC 	Y 	String 	响应消息记录总数
        /// </summary>
        private string TC = string.Empty;

        /// <summary>
        /// TOQ 	Y 	String 	仓库库存合计数量
        /// </summary>
        private string TOQ = string.Empty;

        /// <summary>
        /// THQ 	Y 	String 	持仓合计手数
        /// </summary>
        private string THQ = string.Empty;

        /// <summary>
        /// TDQ 	Y 	String 	交收合计数量
        /// </summary>
        private string TDQ = string.Empty;

        /// <summary>
        /// THF 	Y 	String 	持仓货款合计
        /// </summary>
        private string THF = string.Empty;
        #endregion

        /// <summary>
        /// Writes the four totals in the order they are declared, after RETCODE and MESSAGE.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");

            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<THQ>" + THQ + "</THQ>");
            sb.Append("<TDQ>" + TDQ + "</TDQ>");
            sb.Append("<THF>" + THF + "</THF>");
          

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
        /// 仓库库存合计数量
        /// </summary>
        public long WarehouseTotalQuantity
        {
            // TOQ here is the warehouse stock total, not an order quantity as in the order
            // reports.
            get { return ConvertType.StrToLong(TOQ); }
        }

        /// <summary>
        /// 持仓合计手数
        /// </summary>
        public long HoldTotalQuantity
        {
            get { return ConvertType.StrToLong(THQ); }
        }

        /// <summary>
        /// 交收合计数量
        /// </summary>
        public long SettlementTotalQuantity
        {
            get { return ConvertType.StrToLong(TDQ); }
        }

        /// <summary>
        /// 持仓货款合计
        /// </summary>
        public double HoldTotalMoney
        {
            get { return ConvertType.StrToDouble(THF); }
        }
    }
}
