/*
 * Carries a commodity transfer statistics reply as seven totals stored as text. ToString emits
 * them as tagged elements after the inherited RETCODE and MESSAGE. Read-only properties parse them
 * on demand into long counts and double fees. The field text is the only state, and the properties
 * keep no copy of their own.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    ///     商品过户统计业务 业务返回报文VO
    /// </summary>
    public class CommoditytransferReportQueryResultVO : ResultVO
    {
        /// <summary>
        ///     序列化
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The Append order here (TC, TTQ, TAQ, TTF, TIF, TSF, TTTF) sets the serialized
            // layout. Nothing ties it to the field list, so a new total needs a field, a line here
            // and a property.
            StringBuilder s_Builder = new StringBuilder();
            s_Builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            s_Builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            s_Builder.Append("<TC>" + TC + "</TC>");
            s_Builder.Append("<TTQ>" + TTQ + "</TTQ>");
            s_Builder.Append("<TAQ>" + TAQ + "</TAQ>");
            s_Builder.Append("<TTF>" + TTF + "</TTF>");
            s_Builder.Append("<TIF>" + TIF + "</TIF>");
            s_Builder.Append("<TSF>" + TSF + "</TSF>");
            s_Builder.Append("<TTTF>" + TTTF + "</TTTF>");
            return s_Builder.ToString();
        }

        /// <summary>
        /// Every field starts as string.Empty, so before a value is stored ToString yields empty
        /// elements such as &lt;TTQ&gt;&lt;/TTQ&gt;.
        /// </summary>
        private string TC = string.Empty; //过户记录数
        private string TTQ = string.Empty; //过户总数量
        private string TAQ = string.Empty; //申报总手数
        private string TTF = string.Empty; //总过户费
        private string TIF = string.Empty; //总保险费
        private string TSF = string.Empty; //总仓储费
        private string TTTF = string.Empty; //总过户手续费

        //===============属性
        public long RecordCount
        {
            get { return ConvertType.StrToLong(TC); }
        }

        public long TotalQuantity
        {
            get { return ConvertType.StrToLong(TTQ); }
        }

        public long ApplicationQuantity
        {
            get { return ConvertType.StrToLong(TAQ); }
        }

        /// <summary>
        /// The fee properties parse with StrToDouble and map by tag, not by name:
        /// TotalTransferOwnershipFee reads TTF and TotalTrusteeFee reads TTTF.
        /// </summary>
        public double TotalTransferOwnershipFee
        {
            get { return ConvertType.StrToDouble(TTF); }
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
            get { return ConvertType.StrToDouble(TTTF); }
        }
    }
}
