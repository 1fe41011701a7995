/*
 * Describes one holding line of a delivery report and mirrors the member set of the direct-sell
 * holding detail class field for field. Text columns are returned unchanged, and numeric columns
 * are parsed by ConvertType when their property is read. ToString serializes the raw fields as
 * tags named after themselves.
 */
using System.Text;

using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// Nothing here assigns the fields after their initializers; the getters and ToString only read
    /// them.
    /// </summary>
    public class DlvrholddetailReportQueryResultCollectionVO 
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDay { get { return TD; } }
        /// <summary>
        /// 交收编号
        /// </summary>
        public string DelvieryID { get { return DI; } }
        /// <summary>
        /// 持仓单号
        /// </summary>
        public long HoldingNO { get { return ConvertType.StrToLong(HN); } }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID { get { return COI; } }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName { get { return CON; } }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BuySell { get { return ConvertType.StrToShort(BS); } }
        /// <summary>
        /// 交收数量
        /// </summary>
        public long DelvieryQty { get { return ConvertType.StrToLong(DQ); } }
        /// <summary>
        /// 交收成交数量
        /// </summary>
        public long DelvieryGQTY { get { return ConvertType.StrToLong(DGQ); } }
        /// <summary>
        /// 持仓价格
        /// </summary>
        public double HodingPrice { get { return ConvertType.StrToDouble(P); } }
        /// <summary>
        /// 升贴水
        /// </summary>
        public double PremValue { get { return ConvertType.StrToDouble(PR); } }
        /// <summary>
        /// 交收价格
        /// </summary>
        public double DelvieryPrice { get { return ConvertType.StrToDouble(DP); } }
        /// <summary>
        /// 交收盈亏
        /// </summary>
        public double DelvieryPL { get { return ConvertType.StrToDouble(DPL); } }
        /// <summary>
        /// 交收增值税
        /// </summary>
        public double DelvieryAddTax { get { return ConvertType.StrToDouble(DAT); } }
        /// <summary>
        /// 交收预扣保证金
        /// </summary>
        public double DelvieryMargin { get { return ConvertType.StrToDouble(DM); } }
        /// <summary>
        /// 交收手续费
        /// </summary>
        public double DelvieryFee { get { return ConvertType.StrToDouble(DF); } }
        /// <summary>
        /// 交收资金金额
        /// </summary>
        public double DelvieryLoan { get { return ConvertType.StrToDouble(DPA); } }
        /// <summary>
        /// 交收方式
        /// </summary>
        public short DeliveryWay { get { return ConvertType.StrToShort(DW); } }
        
        /// <summary>
        /// Every field starts as the empty string. DI stays text in DelvieryID, while HN is parsed
        /// to long for HoldingNO.
        /// </summary>
        private string TD = string.Empty;
        private string DI = string.Empty;
        private string HN = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string BS = string.Empty;
        private string DQ = string.Empty;
        private string DGQ = string.Empty;
        /// <summary>
        /// DP backs DelvieryPrice, PR backs PremValue and P backs HodingPrice. These three sit
        /// together and are easy to mix up when editing.
        /// </summary>
        private string DP = string.Empty;
        private string PR = string.Empty;
        private string P = string.Empty;
        /// <summary>
        /// DPL, DAT, DM, DF and DPA become doubles for the delivery profit, tax, margin, fee and
        /// loan properties. DW becomes a short for DeliveryWay.
        /// </summary>
        private string DPL = string.Empty;
        private string DAT = string.Empty;
        private string DM = string.Empty;
        private string DF = string.Empty;
        private string DPA = string.Empty;
        private string DW = string.Empty;

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>输出xml格式字符串数据</returns>
        public override string ToString()
        {
            // Covers all seventeen fields once, in the same order as the direct-sell twin: HN
            // after CON, P and PR before DP, and DW before DPA. Changing this order in one class
            // but not the other makes their outputs diverge.
            StringBuilder result = new StringBuilder();
            result.Append("<TD>" + TD + "</TD>");
            result.Append("<DI>" + DI + "</DI>");
            result.Append("<COI>" + COI + "</COI>");
            result.Append("<CON>" + CON + "</CON>");
            result.Append("<HN>" + HN + "</HN>");
            result.Append("<BS>" + BS + "</BS>");
            result.Append("<DQ>" + DQ + "</DQ>");
            result.Append("<DGQ>" + DGQ + "</DGQ>");
            result.Append("<P>" + P + "</P>");
            result.Append("<PR>" + PR + "</PR>");
            result.Append("<DP>" + DP + "</DP>");
            result.Append("<DPL>" + DPL + "</DPL>");
            result.Append("<DAT>" + DAT + "</DAT>");
            result.Append("<DM>" + DM + "</DM>");
            result.Append("<DF>" + DF + "</DF>");
            result.Append("<DW>" + DW + "</DW>");
            result.Append("<DPA>" + DPA + "</DPA>");
            return result.ToString();
        }
    }
}
