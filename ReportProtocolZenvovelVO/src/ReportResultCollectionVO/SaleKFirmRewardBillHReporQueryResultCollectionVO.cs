/*
 * Represents one row of the report, kept as five strings. Three properties return the raw text.
 * The other two convert on each read, RQ through StrToDouble and RT through StrToInt.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 交易商历史奖励欠款报表集合VO
    /// </summary>
    public class SaleKFirmRewardBillHReporQueryResultCollectionVO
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
        /// 品种名称
        /// </summary>
        public string CommodityName
        {
            get { return CON; }
        }

        /// <summary>
        /// 配售量
        /// </summary>
        public double RationNum
        {
            // The conversion runs on every read and the result is not cached. RQ itself keeps the
            // original text.
            get { return ConvertType.StrToDouble(RQ); }
        }

        /// <summary>
        /// 成交方向
        /// </summary>
        public int RationState
        {
            get { return ConvertType.StrToInt(RT); }
        }

        #region old
        /// <summary>
        /// The fields start as string.Empty and this class declares no setters for them, so an
        /// unfilled row prints empty tags. Its numeric properties return whatever ConvertType
        /// yields for empty text.
        /// </summary>
        private string TD = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string RQ = string.Empty;
        private string RT = string.Empty;
        #endregion


        /// <summary>
        /// Tags come out in declaration order, each named after its field.
        /// </summary>
        public override string ToString()
        {
            StringBuilder temp = new StringBuilder();
            temp.Append("<TD>" + TD + "</TD>");
            temp.Append("<COI>" + COI + "</COI>");
            temp.Append("<CON>" + CON + "</CON>");
            temp.Append("<RQ>" + RQ + "</RQ>");
            temp.Append("<RT>" + RT + "</RT>");
            return temp.ToString();
        }
    }
}
