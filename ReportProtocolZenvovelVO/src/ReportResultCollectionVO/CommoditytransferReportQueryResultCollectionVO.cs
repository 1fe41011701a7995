/*
 * Carries one row of a commodity transfer report. Private string fields hold the raw column text;
 * string properties return it unchanged, and numeric properties parse it through ConvertType each
 * time they are read. ToString turns the raw fields back into tag text, each tag named after its
 * field.
 */
using System.Text;

using UtilCommon;
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// No member here assigns the fields after their initializers; they are only read by the
    /// getters and ToString.
    /// </summary>
    public class CommoditytransferReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate { get { return TD; } }
        /// <summary>
        /// 转让申请编号
        /// </summary>
        public string TransferApplicationID { get { return TAID; } } 
        /// <summary>
        /// 商品编号 
        /// </summary>
        public string CommodityID { get { return COI; } }
        /// <summary>
        /// 商品名称 
        /// </summary>
        public string CommodityName { get { return CON; } }
        /// <summary>
        /// 转让数量
        /// </summary>
        public long Quantity { get { return ConvertType.StrToLong(TQ); } }
        /// <summary>
        /// 申请数量
        /// </summary>
        public long AQTYApplicationQuantity { get { return ConvertType.StrToLong(AQTY); } }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get { return UN; } }
        /// <summary>
        /// 状态 
        /// </summary>
        public short State { get { return ConvertType.StrToShort(TS); } }
        /// <summary>
        /// 受让方会员号
        /// </summary>
        public string AcceptID { get { return ABI; } }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreationTime { get { return CT; } }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get { return UT; } }
        /// <summary>
        /// 转让手续费 
        /// </summary>
        public double TransferFee { get { return ConvertType.StrToDouble(TF); } }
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
        public double CollectTrusteeFee { get { return ConvertType.StrToDouble(TTF); } }
      
        /// <summary>
        /// Every field starts as the empty string. TF backs TransferFee while TTF backs
        /// CollectTrusteeFee, so when editing either property these two similar names must not be
        /// swapped.
        /// </summary>
        private string TD = string.Empty;
        private string TAID = string.Empty; 
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string TQ = string.Empty;
        private string AQTY = string.Empty;
        private string UN = string.Empty;
        /// <summary>
        /// TS is parsed to short by State. TQ and AQTY are parsed to long by Quantity and
        /// AQTYApplicationQuantity.
        /// </summary>
        private string TS = string.Empty;
        private string ABI = string.Empty;
        private string CT = string.Empty;
        private string UT = string.Empty;
        private string TF = string.Empty;
        private string IF = string.Empty;
        private string SF = string.Empty;
        private string TTF = string.Empty;

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns>输出xml格式字符串数据</returns>
        public override string ToString()
        {
            // The tags follow neither field order nor property order: TTF comes right after UT, TF
            // is written last, and ABI gets no tag, so AcceptID can be seen only through its
            // property. Any consumer that reads this text by position rather than by tag name
            // depends on this exact sequence.
            StringBuilder result = new StringBuilder();
            result.Append("<TD>" + TD + "</TD>");
            result.Append("<TAID>" + TAID + "</TAID>");
            result.Append("<COI>" + COI + "</COI>");
            result.Append("<CON>" + CON + "</CON>");
            result.Append("<TQ>" + TQ + "</TQ>");
            result.Append("<AQTY>" + AQTY + "</AQTY>");
            result.Append("<UN>" + UN + "</UN>");
            result.Append("<TS>" + TS + "</TS>");
            result.Append("<CT>" + CT + "</CT>");
            result.Append("<UT>" + UT + "</UT>");
            result.Append("<TTF>" + TTF + "</TTF>");
            result.Append("<IF>" + IF + "</IF>");
            result.Append("<SF>" + SF + "</SF>");
            result.Append("<TF>" + TF + "</TF>");
            return result.ToString();
        }
    }
}
