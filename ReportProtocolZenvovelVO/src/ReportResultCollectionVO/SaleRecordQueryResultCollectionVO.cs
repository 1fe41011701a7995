/*
 * Carries one sale record as raw text fields, each converted on read by a typed property, and
 * renders all eleven fields back out as XML-style elements in ToString. CommodityName is the only
 * writable property here, so a caller can replace the commodity name, and the replaced value is
 * what ToString then emits.
 */
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    using System;
    using System.Text;

    using UtilCommon;

    public class SaleRecordQueryResultCollectionVO
    {
        private string TD = string.Empty;
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get { return TD; }
        }

        private string COI = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
        }

        private string CON = string.Empty;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get { return CON; }
            // The setter stores the value as given, without trimming or checks, and ToString
            // writes it into the CON element.
            set { CON = value; }
        }

        private string SHT = string.Empty;
        /// <summary>
        /// 转让类型 1最大申购数量 2申购价格
        /// </summary>
        public int SalesType
        {
            // SHT is converted with StrToInt; nothing here checks the result against the codes
            // listed in the summary.
            get { return ConvertType.StrToInt(SHT); }
        }

        private string P = string.Empty;
        /// <summary>
        /// 转让价格
        /// </summary>
        public Double Price
        {
            get { return ConvertType.StrToDouble(P); }
        }

        private string Q = string.Empty;
        /// <summary>
        /// 转让平均申购数量
        /// </summary>
        public long AverageSaleQty
        {
            get { return ConvertType.StrToLong(Q); }
        }

        private string SQ = string.Empty;
        /// <summary>
        /// 转让剩余数量
        /// </summary>
        public long ResidueQty
        {
            get { return ConvertType.StrToLong(SQ); }
        }

        private string DP  = string.Empty;
        /// <summary>
        /// 冻结保证金
        /// </summary>
        public Double SalesDeposit
        {
            get { return ConvertType.StrToDouble(DP); }
        }

        private string TM = string.Empty;
        /// <summary>
        /// 冻结资金
        /// </summary>
        public Double SalesPayment
        {
            get { return ConvertType.StrToDouble(TM); }
        }

        private string F = string.Empty;
        /// <summary>
        /// 冻结手续费
        /// </summary>
        public Double TradeFee
        {
            get { return ConvertType.StrToDouble(F); }
        }

        private string TT = string.Empty;
        /// <summary>
        /// 转让时间
        /// </summary>
        public string SalesTime
        {
            get { return TT; }
        }

        /// <summary>
        /// 获取对象XML
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Element order follows declaration order in this class, unlike most of its sibling
            // classes. The text is copied raw, so an unset field gives an empty pair such as
            // <P></P>.
            StringBuilder xml = new StringBuilder();
            xml.Append("<TD>" + TD + "</TD>");
            xml.Append("<COI>" + COI + "</COI>");
            xml.Append("<CON>" + CON + "</CON>");
            xml.Append("<SHT>" + SHT + "</SHT>");
            xml.Append("<P>" + P + "</P>");
            xml.Append("<Q>" + Q + "</Q>");
            xml.Append("<SQ>" + SQ + "</SQ>");
            xml.Append("<DP>" + DP + "</DP>");
            xml.Append("<TM>" + TM + "</TM>");
            xml.Append("<F>" + F + "</F>");
            xml.Append("<TT>" + TT + "</TT>");
            return xml.ToString();
        }
    }
}
