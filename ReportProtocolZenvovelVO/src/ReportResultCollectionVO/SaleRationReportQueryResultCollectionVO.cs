/*
 * Represents one row of the report, held as ten strings. Quty is the only converted property: it
 * parses Q as a long on each read. RationFee and RationMoney return TDF and TDP as raw text, and
 * OppFirmid returns RM. ToString writes every field as a tag named after it.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 交易商申请定金配售确认报表集合VO
    /// </summary>
    public class SaleRationReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交收日期
        /// </summary>
        public string TradeDate
        {
            get { return TD; }
        }
        /// <summary>
        /// 品种代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
        }

        /// <summary>
        /// 定金配售合同流水号
        /// </summary>
        public string ID
        {
            get { return I; }
        }

        /// <summary>
        /// 卖出方
        /// </summary>
        public string Firmid
        {
            get { return FI; }
        }

        /// <summary>
        /// 品种名称
        /// </summary>
        public string CommodityName
        {
            get { return CON; }
        }

        /// <summary>
        /// 配售数量
        /// </summary>
        public long Quty
        {
            // Reparses Q on every read; the value is not cached, and Q keeps the original text.
            get { return ConvertType.StrToLong(Q); }
        }

        /// <summary>
        /// 买入方
        /// </summary>
        public string OppFirmid
        {
            get { return RM; }
        }

        /// <summary>
        /// 时间
        /// </summary>
        public string CreateTime
        {
            get { return CD; }
        }

        /// <summary>
        /// 买方定价
        /// </summary>
        public string RationFee
        {
            // Left as text, so a caller that needs a number must convert TDF, and likewise TDP for
            // RationMoney.
            get { return TDF; }
        }

        /// <summary>
        /// 卖方定价
        /// </summary>
        public string RationMoney
        {
            get { return TDP; }
        }

        #region old
        /// <summary>
        /// All ten fields start as string.Empty, and this class declares no setters, so an unfilled
        /// row prints empty tags.
        /// </summary>
        private string TD = string.Empty;
        private string I = string.Empty;
        private string FI = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string Q = string.Empty;
        private string RM = string.Empty;
        private string CD = string.Empty;
        private string TDF = string.Empty;
        private string TDP = string.Empty;
        #endregion


        public override string ToString()
        {
            // The tag order is TD, FI, COI, CON, I, Q, RM, CD, TDF, TDP, so a dump does not list
            // the fields in the order they are declared.
            StringBuilder temp = new StringBuilder();
            temp.Append("<TD>" + TD + "</TD>");
            temp.Append("<FI>" + FI + "</FI>");
            temp.Append("<COI>" + COI + "</COI>");
            temp.Append("<CON>" + CON + "</CON>");
            temp.Append("<I>" + I + "</I>");
            temp.Append("<Q>" + Q + "</Q>");
            temp.Append("<RM>" + RM + "</RM>");
            temp.Append("<CD>" + CD + "</CD>");
            temp.Append("<TDF>" + TDF + "</TDF>");
            temp.Append("<TDP>" + TDP + "</TDP>");
            return temp.ToString();
        }
    }
}
