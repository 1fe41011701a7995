/*
 * Holds one row of a commodity delivery report as raw text in private fields and exposes it
 * through read-only properties. String properties hand back the stored text unchanged. Numeric
 * properties run the text through ConvertType on every read, so the object keeps no parsed copy
 * and each read converts again. ToString writes the same raw text back out as one tag per field,
 * each tag named after its field, with no root element around them.
 */
using System.Text;

using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// Every public member is a getter, and no member of the class writes the private fields after
    /// their initializers; the properties and ToString only read them.
    /// </summary>
    public class CommoditydeliveryReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate { get { return TD; } }
        /// <summary>
        /// 商品交收申请编号
        /// </summary>
        public string SettlementApplicationID { get { return DAI; } }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID { get { return COI; } }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName { get { return CON; } }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string WarehouseNumber { get { return WHI; } }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WareHouseName { get { return WHN; } }
        /// <summary>
        /// 提货数量
        /// </summary>
        public long Quantity { get { return ConvertType.StrToLong(DQ); } }
        /// <summary>
        /// 申请数量
        /// </summary>
        public long ApplicationQuantity { get { return ConvertType.StrToLong(AQTY); } }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get { return UN; } }
        /// <summary>
        /// 期望提货日
        /// </summary>
        public string TakeGoodsDate { get { return DD; } }
        /// <summary>
        /// 状态 
        /// </summary>
        public short State { get { return ConvertType.StrToShort(DS); } }
        /// <summary>
        /// 提货是否自提
        /// </summary>
        public short IsSelectionNumerical { get { return ConvertType.StrToShort(IN); } }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreationTime { get { return CT; } }
        /// <summary>
        /// 更新时间 
        /// </summary>
        public string UpdateTime { get { return UT; } }
        /// <summary>
        /// 收取交收手续费 
        /// </summary>
        public double CollectSettlementFee { get { return ConvertType.StrToDouble(DF); } }
        /// <summary>
        /// 升贴水
        /// </summary>
        public double CollectPremium { get { return ConvertType.StrToDouble(IF); } }
        /// <summary>
        /// 增值税
        /// </summary>
        public double CollectStorageCharge { get { return ConvertType.StrToDouble(SF); } }
        /// <summary>
        /// 提货手续费
        /// </summary>
        public double CollectTrusteeFee { get { return ConvertType.StrToDouble(TF); } }
        /// <summary>
        /// Each field holds the text of one report column and starts as the empty string rather
        /// than null, so ToString always has text to insert. Whatever ConvertType does with text it
        /// cannot parse happens at the moment a numeric property is read, not when the object is
        /// built.
        /// </summary>
        private string TD = string.Empty;
        private string DAI = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string WHI = string.Empty;
        private string WHN = string.Empty;
        /// <summary>
        /// DQ backs Quantity and AQTY backs ApplicationQuantity, and both are parsed to long. Which
        /// number formats are accepted depends entirely on ConvertType.StrToLong.
        /// </summary>
        private string DQ = string.Empty;
        private string AQTY = string.Empty;
        private string UN = string.Empty;
        private string DD = string.Empty;
        /// <summary>
        /// DS and IN become shorts through State and IsSelectionNumerical. The four fee fields from
        /// DF through TF become doubles through the four Collect properties.
        /// </summary>
        private string DS = string.Empty;
        private string IN = string.Empty;
        private string CT = string.Empty;
        private string UT = string.Empty;
        private string DF = string.Empty;
        private string IF = string.Empty;
        private string SF = string.Empty;
        private string TF = string.Empty;

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>输出xml格式字符串数据</returns>
        public override string ToString()
        {
            // Appends one tag per field in declaration order, with each value inserted exactly as
            // stored. For example, TD "x" and DAI "" start the output as <TD>x</TD><DAI></DAI>.
            // The result is a run of sibling elements, so a reader expecting a single root must
            // wrap it.
            StringBuilder result = new StringBuilder();
            result.Append("<TD>" + TD + "</TD>");
            result.Append("<DAI>" + DAI + "</DAI>");
            result.Append("<COI>" + COI + "</COI>");
            result.Append("<CON>" + CON + "</CON>");
            result.Append("<WHI>" + WHI + "</WHI>");
            result.Append("<WHN>" + WHN + "</WHN>");
            result.Append("<DQ>" + DQ + "</DQ>");
            result.Append("<AQTY>" + AQTY + "</AQTY>");
            result.Append("<UN>" + UN + "</UN>");
            result.Append("<DD>" + DD + "</DD>");
            result.Append("<DS>" + DS + "</DS>");
            result.Append("<IN>" + IN + "</IN>");
            result.Append("<CT>" + CT + "</CT>");
            result.Append("<UT>" + UT + "</UT>");
            result.Append("<DF>" + DF + "</DF>");
            result.Append("<IF>" + IF + "</IF>");
            result.Append("<SF>" + SF + "</SF>");
            result.Append("<TF>" + TF + "</TF>");
            return result.ToString();
        }
    }
}
