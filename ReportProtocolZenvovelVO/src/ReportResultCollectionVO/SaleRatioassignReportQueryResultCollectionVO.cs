/*
 * Holds one row of a spot rights allotment report in nineteen raw string fields. Read-only
 * properties return the text or parse it with ConvertType on every read. Planned and actual
 * figures come in three pairs (PAQ/AQ, PAP/AP, PAF/AF), and the class computes no difference
 * between them. ToString writes all nineteen fields as pairs tagged with the field names, moving
 * COI and CON ahead of TN.
 */
using System;
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 现货配股成交报表查询结果VO
    /// </summary>
    public class SaleRatioassignReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get
            {
                return this.TD;
            }
        }
        /// <summary>
        /// 成交单流水号
        /// </summary>
        public long TransactionNumber
        {
            get
            {
                // TransactionNumber parses TN to long, while the allotment ID and plan ID (AID,
                // RAI) stay text.
                return ConvertType.StrToLong(this.TN);
            }
        }
        /// <summary>
        ///  配股申请号
        /// </summary>
        public string RationID
        {
            get
            {
                return this.AID;
            }
        }
        /// <summary>
        /// 配股方案编号
        /// </summary>
        public string RationPlanID
        {
            get
            {
                return this.RAI;
            }
        }
        /// <summary>
        ///  商品代码
        /// </summary>
        public string CommodityID
        {
            get
            {
                return this.COI;
            }
        }
        /// <summary>
        ///  商品名称
        /// </summary>
        public string CommodityName
        {
            get
            {
                return this.CON;
            }
        }
        /// <summary>
        ///  股权登记日
        /// </summary>
        public string RegisterDate
        {
            get
            {
                // RD, SD and ED are returned as text. No check orders the register date, start or
                // end.
                return this.RD;
            }
        }
        /// <summary>
        /// 配股开始日
        /// </summary>
        public string RationStartDate
        {
            get
            {
                return this.SD;
            }
        }
        /// <summary>
        /// 配股结束日
        /// </summary>
        public string RationEndDate
        {
            get
            {
                return this.ED;
            }
        }
        /// <summary>
        ///  配股价格
        /// </summary>
        public double RatioPrice
        {
            get
            {
                // RatioPrice parses RP into a double. It is not multiplied by either quantity
                // here.
                return ConvertType.StrToDouble(this.RP);
            }
        }
        /// <summary>
        ///  预配股数量
        /// </summary>
        public long BeforehandRationQuantity
        {
            get
            {
                // BeforehandRationQuantity parses PAQ and ActualRationQuantity below parses AQ.
                // For a planned 100 and an actual 80, a caller wanting the shortfall of 20 must
                // subtract it.
                return ConvertType.StrToLong(this.PAQ);
            }
        }
        /// <summary>
        /// 实配股数量
        /// </summary>
        public long ActualRationQuantity
        {
            get
            {
                return ConvertType.StrToLong(this.AQ);
            }
        }
        /// <summary>
        /// 预缴货款
        /// </summary>
        public double BeforehandRationPayment
        {
            get
            {
                // PAP and AP hold planned and actual payments as separate fields, and no refund or
                // top-up is derived from them.
                return ConvertType.StrToDouble(this.PAP);
            }
        }
        /// <summary>
        /// 实缴货款
        /// </summary>
        public double ActualRationPayment
        {
            get
            {
                return ConvertType.StrToDouble(this.AP);
            }
        }
        /// <summary>
        /// 预缴手续费
        /// </summary>
        public double BeforehandRationFee
        {
            get
            {
                // PAF and AF are the fee counterparts, parsed the same way.
                return ConvertType.StrToDouble(this.PAF);
            }
        }
        /// <summary>
        /// 实缴手续费
        /// </summary>
        public double ActualRationFee
        {
            get
            {
                return ConvertType.StrToDouble(this.AF);
            }
        }
        /// <summary>
        /// 配股方式(0股份配股1资金配股)
        /// </summary>
        public short Type
        {
            get
            {
                // Type parses T into a short. Nothing checks the result against the two codes in
                // the summary above.
                return ConvertType.StrToShort(this.T);
            }
        }
        /// <summary>
        /// 是否已确认(1是0否)
        /// </summary>
        public short IsAffirmRation
        {
            get
            {
                // IsAffirmRation parses IA the same way, with no range check.
                return ConvertType.StrToShort(this.IA);
            }
        }
        /// <summary>
        /// 配股成交时间
        /// </summary>
        public string CreationTime
        {
            get
            {
                // CreationTime returns CT as stored text.
                return this.CT;
            }
        }




        /// <summary>
        /// 交易日期
        /// </summary>
        private string TD = string.Empty;
        /// <summary>
        /// 成交单流水号
        /// </summary>
        private string TN = string.Empty;
        /// <summary>
        ///  配股申请号
        /// </summary>
        private string AID = string.Empty;
        /// <summary>
        /// 配股方案编号
        /// </summary>
        private string RAI = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        ///  商品名称
        /// </summary>
        private string CON = string.Empty;
        /// <summary>
        ///  股权登记日
        /// </summary>
        private string RD = string.Empty;
        /// <summary>
        /// 配股开始日
        /// </summary>
        private string SD = string.Empty;
        /// <summary>
        /// 配股结束日
        /// </summary>
        private string ED = string.Empty;
        /// <summary>
        ///  配股价格
        /// </summary>
        private string RP = string.Empty;
        /// <summary>
        ///  预配股数量
        /// </summary>
        private string PAQ = string.Empty;
        /// <summary>
        /// 实配股数量
        /// </summary>
        private string AQ = string.Empty;
        /// <summary>
        /// 预缴货款
        /// </summary>
        private string PAP = string.Empty;
        /// <summary>
        /// 实缴货款
        /// </summary>
        private string AP = string.Empty;
        /// <summary>
        /// 预缴手续费
        /// </summary>
        private string PAF = string.Empty;
        /// <summary>
        /// 实缴手续费
        /// </summary>
        private string AF = string.Empty;
        /// <summary>
        /// 配股方式
        /// </summary>
        private string T = string.Empty;
        /// <summary>
        /// 是否已确认(1是0否)
        /// </summary>
        private string IA = string.Empty;
        /// <summary>
        /// 配股成交时间
        /// </summary>
        private string CT = string.Empty;


        /// <summary>
        /// 重写父类的ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder txt = new StringBuilder();
            // Each Append writes one pair named after its field. The order starts with TD, COI and
            // CON.
            txt.Append("<TD>" + TD + "</TD>");
            txt.Append("<COI>" + COI + "</COI>");
            txt.Append("<CON>" + CON + "</CON>");
            // TN comes fourth here, after COI and CON, although it is the second field.
            txt.Append("<TN>" + TN + "</TN>");
            txt.Append("<AID>" + AID + "</AID>");
            txt.Append("<RAI>" + RAI + "</RAI>");
            txt.Append("<RD>" + RD + "</RD>");
            txt.Append("<SD>" + SD + "</SD>");
            txt.Append("<ED>" + ED + "</ED>");
            txt.Append("<RP>" + RP + "</RP>");
            txt.Append("<PAQ>" + PAQ + "</PAQ>");
            txt.Append("<AQ>" + AQ + "</AQ>");
            // The planned and actual pairs are written side by side, planned first, in the same
            // order as the fields.
            txt.Append("<PAP>" + PAP + "</PAP>");
            txt.Append("<AP>" + AP + "</AP>");
            txt.Append("<PAF>" + PAF + "</PAF>");
            txt.Append("<AF>" + AF + "</AF>");
            txt.Append("<T>" + T + "</T>");
            txt.Append("<IA>" + IA + "</IA>");
            txt.Append("<CT>" + CT + "</CT>");
            // A fresh instance yields nineteen empty pairs, ending with "<CT></CT>".
            return txt.ToString();
        }

    }
}
