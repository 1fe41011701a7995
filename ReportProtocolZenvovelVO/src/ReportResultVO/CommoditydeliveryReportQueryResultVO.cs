/*
 * Holds the totals of a commodity delivery statistics reply as raw text and exposes them in two
 * ways. ToString writes the inherited RETCODE and MESSAGE, followed by seven tagged totals. The
 * read-only properties parse that same text into long counts or double amounts. Nothing is cached,
 * so each property read parses its field again.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     商品交收统计业务 业务返回报文VO
    /// </summary>
    public class CommoditydeliveryReportQueryResultVO : ResultVO
    {
        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Tags are appended in this fixed sequence, so reordering these lines changes the
            // serialized text even when no value changes.
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TDQ>" + TDQ + "</TDQ>");
            s_Builder.Append("<TAQ>" + TAQ + "</TAQ>");
            s_Builder.Append("<TDF>" + TDF + "</TDF>");
            s_Builder.Append("<TIF>" + TIF + "</TIF>");
            s_Builder.Append("<TSF>" + TSF + "</TSF>");
            s_Builder.Append("<TTF>" + TTF + "</TTF>");
            return s_Builder.ToString();
        }

        /// <summary>
        /// Each total keeps the text as received and starts as string.Empty, so an unset total
        /// serializes as an empty element such as &lt;TC&gt;&lt;/TC&gt;.
        /// </summary>
        private string TC = string.Empty; //交收记录数
        private string TDQ = string.Empty; //交收总数量
        private string TAQ = string.Empty; //申报总手数
        private string TDF = string.Empty; //交收总金额
        private string TIF = string.Empty; //总保险费
        private string TSF = string.Empty; //总仓储费
        private string TTF = string.Empty; //总交易手续费

        //===============属性
        public long RecordCount
        {
            // Counts and quantities go through StrToLong, and the money totals below go through
            // StrToDouble. The mapping is by tag: TotalSettlementFee reads TDF and TotalTrusteeFee
            // reads TTF.
            get { return ConvertType.StrToLong(TC); }
        }

        public long TotalQuantity
        {
            get { return ConvertType.StrToLong(TDQ); }
        }

        public long ApplicationTotalQuantity
        {
            get { return ConvertType.StrToLong(TAQ); }
        }

        public double TotalSettlementFee
        {
            get { return ConvertType.StrToDouble(TDF); }
        }

        public double TotalPremium
        {
            get { return ConvertType.StrToDouble(TIF); }
        }

        public double TotalStorageCharge
        {
            get { return ConvertType.StrToDouble(TSF); }
        }

        public double TotalTrusteeFee
        {
            get { return ConvertType.StrToDouble(TTF); }
        }
    }
}
