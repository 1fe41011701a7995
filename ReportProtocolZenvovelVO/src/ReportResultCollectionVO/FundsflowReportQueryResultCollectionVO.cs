/*
 * Represents one funds flow entry as raw text fields. FlowID, AbstractName and OperatorNO can be
 * read and written, and the other properties are read-only, with number and amount fields parsed
 * through ConvertType on each read. ToString writes all eleven fields as tags in declaration
 * order.
 */
using System.Text;

using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// The three setters store their value straight into FID, SNA and ON without any conversion.
    /// The other fields change only through their initializers.
    /// </summary>
    public class FundsflowReportQueryResultCollectionVO 
    {
        /// <summary>
        /// 核算流水ID
        /// </summary>
        public string FlowID { get { return FID; } set { FID = value; } }
        /// <summary>
        /// 摘要编号
        /// </summary>
        public long AbstractNumber { get { return ConvertType.StrToLong(SN); } }
        /// <summary>
        /// 摘要名称
        /// </summary>
        public string AbstractName { get { return SNA; } set { SNA = value; } }
        /// <summary>
        /// 操作员编号,用户操作的是会员账户是客户编号，操作员是系统操作的是会员编号
        /// </summary>
        public string OperatorNO { get { return ON; } set { ON = value; } }
        /// <summary>
        /// 业务名称
        /// </summary>
        public string OperationName { get { return ONA; } }
        /// <summary>
        /// 期末权益
        /// </summary>
        public double Accrual { get { return ConvertType.StrToDouble(A); } }
        /// <summary>
        /// 流水金额
        /// </summary>
        public double AmountMoney { get { return ConvertType.StrToDouble(B); } }
        /// <summary>
        /// 可用资金变动
        /// </summary>
        public double AdditionAccount { get { return ConvertType.StrToDouble(AA); } }
        /// <summary>
        /// 操作员,用户操作的是会员账户是客户编号,操作员是系统操作的是会员编号
        /// </summary>
        public string Operator { get { return O; } }
        /// <summary>
        /// 发生时间
        /// </summary>
        public string HappenTime { get { return CT; } }
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate { get { return TD; } }

        /// <summary>
        /// Values set through the setters reach ToString exactly as given: setting FlowID to "F1"
        /// makes the first tag &lt;FID&gt;F1&lt;/FID&gt;, and setting it to null yields an empty
        /// &lt;FID&gt;&lt;/FID&gt;.
        /// </summary>
        private string FID = string.Empty;
        private string SN = string.Empty;
        private string SNA = string.Empty;
        private string ON = string.Empty;
        private string ONA = string.Empty;
        /// <summary>
        /// A backs Accrual and B backs AmountMoney, both parsed to double. AA backs
        /// AdditionAccount. O backs Operator, which is separate from ON behind OperatorNO.
        /// </summary>
        private string A = string.Empty;
        private string B = string.Empty;
        private string AA = string.Empty;
        private string O = string.Empty;
        private string CT = string.Empty;
        private string TD = string.Empty;

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>输出xml格式字符串数据</returns>
        public override string ToString()
        {
            // The tags match declaration order one for one. SN is written as raw text even though
            // AbstractNumber exposes it as a long.
            StringBuilder result = new StringBuilder();
            result.Append("<FID>" + FID + "</FID>");
            result.Append("<SN>" + SN + "</SN>");
            result.Append("<SNA>" + SNA + "</SNA>");
            result.Append("<ON>" + ON + "</ON>");
            result.Append("<ONA>" + ONA + "</ONA>");
            result.Append("<A>" + A + "</A>");
            result.Append("<B>" + B + "</B>");
            result.Append("<AA>" + AA + "</AA>");
            result.Append("<O>" + O + "</O>");
            result.Append("<CT>" + CT + "</CT>");
            result.Append("<TD>" + TD + "</TD>");
            return result.ToString();
        }
    }
}
