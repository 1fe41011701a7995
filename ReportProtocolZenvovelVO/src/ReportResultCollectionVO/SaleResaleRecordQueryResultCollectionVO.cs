/*
 * Holds one resale record as raw text, with typed read-only views of it and a ToString that writes
 * the nine fields as XML-style elements in declaration order. Conversion happens in each getter
 * through ConvertType, so reading a property never alters the stored text.
 */
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    using System;
    using System.Text;

    using UtilCommon;

    public class SaleResaleRecordQueryResultCollectionVO
    {
        /// <summary>
        /// 获取对象XML
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // With every field empty the output is nine empty pairs, from <TD></TD> to <RS></RS>.
            // Values are concatenated raw, so numbers appear in whatever format they were stored
            // in.
            StringBuilder xml = new StringBuilder();
            xml.Append("<TD>" + TD + "</TD>");
            xml.Append("<COI>" + COI + "</COI>");
            xml.Append("<CON>" + CON + "</CON>");
            xml.Append("<RP>" + RP + "</RP>");
            xml.Append("<RQ>" + RQ + "</RQ>");
            xml.Append("<TQ>" + TQ + "</TQ>");
            xml.Append("<TM>" + TM + "</TM>");
            xml.Append("<RT>" + RT + "</RT>");
            xml.Append("<RS>" + RS + "</RS>");
            return xml.ToString();
        }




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
        }

        private string RP = string.Empty;
        /// <summary>
        /// 转售价格
        /// </summary>
        public Double ResalePrice
        {
            get { return ConvertType.StrToDouble(RP); }
        }

        private string RQ = string.Empty;
        /// <summary>
        /// 转售数量
        /// </summary>
        public long ResaleQty
        {
            get { return ConvertType.StrToLong(RQ); }
        }

        /// <summary>
        /// TQ is converted to double while RQ, the resale quantity, is converted to long, so the
        /// traded quantity is returned in a type that can carry a fractional part and the resale
        /// quantity is not.
        /// </summary>
        private string TQ = string.Empty;
        /// <summary>
        /// 成交数量
        /// </summary>
        public double TradeQty
        {
            get { return ConvertType.StrToDouble(TQ); }
        }

        private string TM = string.Empty;
        /// <summary>
        /// 成交金额
        /// </summary>
        public double TradePayment
        {
            get { return ConvertType.StrToDouble(TM); }
        }

        private string RT = string.Empty;
        /// <summary>
        /// 转售时间
        /// </summary>
        public string ResaleTime
        {
            get { return RT; }
        }

        /// <summary>
        /// RS goes through StrToInt rather than the StrToShort that other status fields in these
        /// report classes use.
        /// </summary>
        private string RS = string.Empty;
        /// <summary>
        /// 转售状态
        /// </summary>
        public int ResaleState
        {
            get { return ConvertType.StrToInt(RS); }
        }
    }
}
