/*
 * Represents one row of the report in eight string fields. Price converts P to double, and
 * RationNum and RationSuccessNum convert RN and AR to long. The remaining properties, including
 * RationFee, return raw text. ToString emits every field as a tag with the same name.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 交易商定金配售明细报表集合VO
    /// </summary>
    public class SaleTemporaryorRationReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交收日期
        /// </summary>
        public string TradeDate
        {
            get { return TD; }
        }

        /// <summary>
        /// 交易商代码
        /// </summary>
        public string Firmid
        {
            get { return FI; }
        }

        /// <summary>
        /// 品种代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
        }

        /// <summary>
        /// 定价
        /// </summary>
        public double Price
        {
            // The conversion runs on every read, and P keeps the original text.
            get { return ConvertType.StrToDouble(P); }
        }

        /// <summary>
        /// 定金配售申请数量
        /// </summary>
        public long RationNum
        {
            get { return ConvertType.StrToLong(RN); }
        }

        /// <summary>
        /// 已配售数量
        /// </summary>
        public long RationSuccessNum
        {
            get { return ConvertType.StrToLong(AR); }
        }

        /// <summary>
        /// 定金配售手续费
        /// </summary>
        public string RationFee
        {
            // Unlike Price, the fee is not converted and comes back as the string held in RF.
            get { return RF; }
        }

        /// <summary>
        /// 定金配售时间
        /// </summary>
        public string ModifyTime
        {
            get { return MT; }
        }


        #region old
        /// <summary>
        /// The fields start as string.Empty, so a row with nothing filled in prints tags with
        /// nothing inside.
        /// </summary>
        private string TD = string.Empty;
        private string FI = string.Empty;
        private string COI = string.Empty;
        private string P = string.Empty;
        private string RN = string.Empty;
        private string AR = string.Empty;
        private string RF = string.Empty;
        private string MT = string.Empty;
        #endregion


        public override string ToString()
        {
            // The order is TD, COI, FI, P, RN, AR, RF, MT, with COI before FI, the reverse of
            // their declaration order.
            StringBuilder temp = new StringBuilder();
            temp.Append("<TD>" + TD + "</TD>");
            temp.Append("<COI>" + COI + "</COI>");
            temp.Append("<FI>" + FI + "</FI>");
            temp.Append("<P>" + P + "</P>");
            temp.Append("<RN>" + RN + "</RN>");
            temp.Append("<AR>" + AR + "</AR>");
            temp.Append("<RF>" + RF + "</RF>");
            temp.Append("<MT>" + MT + "</MT>");
            return temp.ToString();
        }
    }
}
