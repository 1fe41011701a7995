/*
 * Carries one row of a spot transfer report as raw strings. Read-only properties return the text,
 * or parse it with ConvertType on each read. ToString writes fourteen of the fifteen fields as
 * tagged pairs: ABI is left out, and the fee tags appear in a different order from their
 * declarations. Since the class never assigns its fields beyond string.Empty, a fresh instance
 * reports empty text and whatever ConvertType yields for "".
 */
using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 现货过户商品报表查询结果VO
    /// </summary>
    public class SaleCommoditytransferReportQueryResultCollectionVO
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
        /// 过户申请号
        /// </summary>
        public string TransferApplicationID
        {
            get
            {
                // TAID is returned as stored text, without parsing, so any formatting in the
                // application number is kept.
                return this.TAID;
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
        /// 数量
        /// </summary>
        public long Quantity
        {
            get
            {
                // Quantity reads TQ and AQTYApplicationQuantity reads AQTY. Both are parsed to
                // long anew on each read, and the two values are never related to each other here.
                return ConvertType.StrToLong(this.TQ);
            }
        }
        /// <summary>
        /// 申报数量
        /// </summary>
        public long AQTYApplicationQuantity
        {
            get
            {
                return ConvertType.StrToLong(this.AQTY);
            }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get
            {
                return this.UN;
            }
        }

        /// <summary>
        ///  交收状态
        /// </summary>
        public short State
        {
            get
            {
                // State parses TS into a short. No set of allowed codes is checked, so any parsed
                // value reaches the caller.
                return ConvertType.StrToShort(this.TS);
            }
        }
        /// <summary>
        /// 承兑申请号
        /// </summary>
        public string AcceptID
        {
            get
            {
                // AcceptID returns ABI as stored. ABI is the only field ToString does not write,
                // so this property is the only way its value leaves the object.
                return this.ABI;
            }
        }
        
        /// <summary>
        ///  创建时间
        /// </summary>
        public string CreationTime
        {
            get
            {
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
                // CreationTime and UpdateTime hand back CT and UT untouched, with no date parsing.
                return this.UT;
            }
        }
        /// <summary>
        ///  过户手续费(收费手续费)
        /// </summary>
        public double TransferFee
        {
            get
            {
                // TransferFee parses TF, while CollectTrusteeFee below parses TTF. The two tags
                // differ by one letter, so check which field a change touches.
                return ConvertType.StrToDouble(this.TF);
            }
        }
        /// <summary>
        ///  配号手续费(收费手续费)
        /// </summary>
        public double CollectPremium
        {
            get
            {
                // CollectPremium and CollectStorageCharge parse IF and SF into doubles. Like the
                // other fees, they are neither rounded nor totalled here.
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
                return ConvertType.StrToDouble(this.TTF);
            }
        }


        /// <summary>
        /// 交易日期
        /// </summary>
        private string TD = string.Empty;
        /// <summary>
        /// 过户申请号
        /// </summary>
        private string TAID = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        ///  商品名称
        /// </summary>
        private string CON = string.Empty;
        /// <summary>
        ///  数量
        /// </summary>
        private string TQ = string.Empty;
        /// <summary>
        /// 申报数量
        /// </summary>
        private string AQTY = string.Empty;
        /// <summary>
        /// 单位
        /// </summary>
        private string UN = string.Empty;
        /// <summary>
        ///  交收状态
        /// </summary>
        private string TS = string.Empty;
        /// <summary>
        /// 承兑申请号
        /// </summary>
        private string ABI = string.Empty;
        /// <summary>
        /// 创建时间
        /// </summary>
        private string CT = string.Empty;
        /// <summary>
        /// 更新时间
        /// </summary>
        private string UT = string.Empty;
        /// <summary>
        ///  过户手续费(收费手续费)
        /// </summary>
        private string TF = string.Empty;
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
        private string TTF = string.Empty;
        

        /// <summary>
        /// 重写父类的ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder txt = new StringBuilder();
            // Each pair's tag equals its field name. A fresh instance starts the output with
            // "<TD></TD><TAID></TAID>".
            txt.Append("<TD>" + TD + "</TD>");
            txt.Append("<TAID>" + TAID + "</TAID>");
            txt.Append("<COI>" + COI + "</COI>");
            txt.Append("<CON>" + CON + "</CON>");
            txt.Append("<TQ>" + TQ + "</TQ>");
            txt.Append("<AQTY>" + AQTY + "</AQTY>");
            txt.Append("<UN>" + UN + "</UN>");
            txt.Append("<TS>" + TS + "</TS>");
            // ABI would sit between TS and CT by field order, but no Append writes it, so the
            // output goes straight from TS to CT.
            txt.Append("<CT>" + CT + "</CT>");
            txt.Append("<UT>" + UT + "</UT>");
            // The fee pairs come out as TTF, IF, SF, TF, so TTF and TF swap places relative to
            // their declarations. Readers matching by tag see no difference, but readers relying
            // on position do.
            txt.Append("<TTF>" + TTF + "</TTF>");
            txt.Append("<IF>" + IF + "</IF>");
            txt.Append("<SF>" + SF + "</SF>");
            txt.Append("<TF>" + TF + "</TF>");
            // The returned text holds fourteen pairs, with no wrapping root element.
            return txt.ToString();
        }

    }
}
