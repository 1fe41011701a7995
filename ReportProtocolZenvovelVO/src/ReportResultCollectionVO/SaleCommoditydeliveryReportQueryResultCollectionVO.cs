/*
 * Represents one row of a spot delivery report. Every value is kept as a raw string in a private
 * field whose name matches its output tag. The read-only properties either return that string or
 * parse it with ConvertType each time they are read. Nothing in the class writes the fields after
 * their string.Empty initializers. ToString rebuilds the row as tagged pairs in field order, so it
 * shows the stored text rather than the parsed numbers.
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 现货交收商品报表查询结果VO
    /// </summary>
    public class SaleCommoditydeliveryReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get
            {
                // Property names differ from field and tag names (TradeDate reads TD). A rename on
                // either side has to keep this mapping and the matching Append in ToString in
                // step.
                return this.TD;
            }
        }
        /// <summary>
        ///  交收申请号
        /// </summary>
        public string SettlementApplicationID
        {
            get
            {
                // The application ID stays a string, unlike the quantities below, so the text in
                // DAI is returned exactly as stored.
                return this.DAI;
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
        ///  仓库号
        /// </summary>
        public string WarehouseNumber
        {
            get
            {
                return this.WHI;
            }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WareHouseName
        {
            get
            {
                return this.WHN;
            }
        }
        /// <summary>
        ///  数量
        /// </summary>
        public long Quantity
        {
            get
            {
                // Quantity is parsed from DQ on every read and nothing is cached. Two reads parse
                // twice, and a change in DQ shows up on the next read.
                return ConvertType.StrToLong(this.DQ);
            }
        }
        /// <summary>
        /// 申报数量
        /// </summary>
        public long ApplicationQuantity
        {
            get
            {
                // ApplicationQuantity reads AQTY, a field separate from DQ. The two counts are
                // never compared or combined here.
                return ConvertType.StrToLong(this.AQTY);
            }
        }
        /// <summary>
        ///  单位
        /// </summary>
        public string Unit
        {
            get
            {
                return this.UN;
            }
        }
        /// <summary>
        ///  提货日
        /// </summary>
        public string TakeGoodsDate
        {
            get
            {
                return this.DD;
            }
        }
        /// <summary>
        ///  交收状态
        /// </summary>
        public short State
        {
            get
            {
                // State parses DS into a short. The class keeps no list of allowed codes, so
                // whatever ConvertType.StrToShort returns is passed straight to the caller.
                return ConvertType.StrToShort(this.DS);
            }
        }
        /// <summary>
        /// 是否配号（0非配号1配号）
        /// </summary>
        public short IsSelectionNumerical
        {
            get
            {
                // IN is parsed the same way. Nothing here checks the result against the two codes
                // named in the summary above.
                return ConvertType.StrToShort(this.IN);
            }
        }
        /// <summary>
        ///  创建时间
        /// </summary>
        public string CreationTime
        {
            get
            {
                // CreationTime and UpdateTime stay strings, with no date parsing or time zone
                // handling, so callers get the exact text in CT and UT.
                return this.CT;
            }
        }
        /// <summary>
        ///  更新时间
        /// </summary>
        public string UpdateTime
        {
            get
            {
                return this.UT;
            }
        }
        /// <summary>
        ///  交收手续费(收费手续费)
        /// </summary>
        public double CollectSettlementFee
        {
            get
            {
                // Each of the four fee properties parses its own field (DF, IF, SF, TF) into a
                // double. They are not summed or rounded here. Because double is binary, a sum
                // such as 0.1 + 0.2 comes out as 0.30000000000000004.
                return ConvertType.StrToDouble(this.DF);
            }
        }
        /// <summary>
        ///  配号手续费(收费手续费)
        /// </summary>
        public double CollectPremium
        {
            get
            {
                return ConvertType.StrToDouble(this.IF);
            }
        }
        /// <summary>
        ///  仓储费(收费手续费)
        /// </summary>
        public double CollectStorageCharge
        {
            get
            {
                return ConvertType.StrToDouble(this.SF);
            }
        }
        /// <summary>
        ///  交易服务费(收费手续费)
        /// </summary>
        public double CollectTrusteeFee
        {
            get
            {
                return ConvertType.StrToDouble(this.TF);
            }
        }
        
        
        /// <summary>
        /// 交易日期
        /// </summary>
        private string TD = string.Empty;
        /// <summary>
        /// 交收申请号
        /// </summary>
        private string DAI = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        ///  商品名称
        /// </summary>
        private string CON = string.Empty;
        /// <summary>
        ///  仓库号
        /// </summary>
        private string WHI = string.Empty;
        /// <summary>
        ///  仓库名称
        /// </summary>
        private string WHN = string.Empty;
        /// <summary>
        ///  数量
        /// </summary>
        private string DQ = string.Empty;
        /// <summary>
        ///  申报数量
        /// </summary>
        private string AQTY = string.Empty;
        /// <summary>
        ///  单位
        /// </summary>
        private string UN = string.Empty;
        /// <summary>
        ///  提货日
        /// </summary>
        private string DD = string.Empty;
        /// <summary>
        ///  交收状态
        /// </summary>
        private string DS = string.Empty;
        /// <summary>
        ///是否配号（0非配号1配号）
        /// </summary>
        private string IN = string.Empty;
        /// <summary>
        /// 创建时间
        /// </summary>
        private string CT = string.Empty;
        /// <summary>
        /// 更新时间
        /// </summary>
        private string UT = string.Empty;
        /// <summary>
        ///  交收手续费(收费手续费)
        /// </summary>
        private string DF = string.Empty;
        /// <summary>
        ///  配号手续费(收费手续费)
        /// </summary>
        private string IF = string.Empty;
        /// <summary>
        ///  仓储费(收费手续费)
        /// </summary>
        private string SF = string.Empty;
        /// <summary>
        ///  交易服务费(收费手续费)
        /// </summary>
        private string TF = string.Empty;

        /// <summary>
        /// 重写父类的ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder txt = new StringBuilder();
            // Each Append adds one "<TAG>value</TAG>" pair whose tag equals the field name. For
            // example, TD "20240101" would give "<TD>20240101</TD>".
            txt.Append("<TD>" + TD + "</TD>");
            txt.Append("<DAI>" + DAI + "</DAI>");
            txt.Append("<COI>" + COI + "</COI>");
            txt.Append("<CON>" + CON + "</CON>");
            txt.Append("<WHI>" + WHI + "</WHI>");
            txt.Append("<WHN>" + WHN + "</WHN>");
            // DQ and AQTY are written as raw strings, so the text here can differ in form from the
            // long that Quantity or ApplicationQuantity returns.
            txt.Append("<DQ>" + DQ + "</DQ>");
            txt.Append("<AQTY>" + AQTY + "</AQTY>");
            txt.Append("<UN>" + UN + "</UN>");
            txt.Append("<DD>" + DD + "</DD>");
            txt.Append("<DS>" + DS + "</DS>");
            txt.Append("<IN>" + IN + "</IN>");
            txt.Append("<CT>" + CT + "</CT>");
            txt.Append("<UT>" + UT + "</UT>");
            txt.Append("<DF>" + DF + "</DF>");
            txt.Append("<IF>" + IF + "</IF>");
            txt.Append("<SF>" + SF + "</SF>");
            // The order of the Append calls fixes the output order, which here follows the field
            // declarations, ending with TF.
            txt.Append("<TF>" + TF + "</TF>");

            // With every field still at string.Empty, the result is eighteen empty pairs, from
            // "<TD></TD><DAI></DAI>" through "<TF></TF>".
            return txt.ToString();
        }

    }
}
