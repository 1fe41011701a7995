/*
 * Represents one allotment trade row as raw text fields, with typed read-only properties that
 * convert on each read and a ToString that writes all thirteen fields as XML-style elements. It
 * shares the TD, COI, CON, AID, SAI, SD and ED fields with the allotment application class and
 * adds trade number, price, quantity, time, amount and fee.
 */
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    using System.Text;

    using UtilCommon;

    public class SaleSpectradeReportQueryResultCollectionVO
    {
        /// <summary>
        /// 获取对象XML
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The output puts the trade number TN after the date range, even though its property
            // is declared second. With all fields empty the output is thirteen empty pairs.
            StringBuilder xml = new StringBuilder();
            xml.Append("<TD>" + TD + "</TD>");
            xml.Append("<COI>" + COI + "</COI>");
            xml.Append("<CON>" + CON + "</CON>");
            xml.Append("<AID>" + AID + "</AID>");
            xml.Append("<SAI>" + SAI + "</SAI>");
            xml.Append("<SD>" + SD + "</SD>");
            xml.Append("<ED>" + ED + "</ED>");
            xml.Append("<TN>" + TN + "</TN>");
            xml.Append("<TP>" + TP + "</TP>");
            xml.Append("<TQ>" + TQ + "</TQ>");
            xml.Append("<TI>" + TI + "</TI>");
            xml.Append("<PM>" + PM + "</PM>");
            xml.Append("<F>" + F + "</F>");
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

        /// <summary>
        /// TN is converted to long for the property but kept as text in the XML, so ToString shows
        /// it as stored whatever the conversion returns.
        /// </summary>
        private string TN = string.Empty;
        /// <summary>
        /// 成交编号
        /// </summary>
        public long TransactionNumber
        {
            get { return ConvertType.StrToLong(TN); }
        }

        private string AID = string.Empty;
        /// <summary>
        /// 配股竞价申请编号
        /// </summary>
        public string RationID
        {
            get { return AID; }
        }

        private string SAI = string.Empty;
        /// <summary>
        /// 配股方案编号
        /// </summary>
        public string SpecPlanID
        {
            get { return SAI; }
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

        private string SD = string.Empty;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string RationStartTime
        {
            get { return SD; }
        }

        private string ED = string.Empty;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string RationEndTime
        {
            get { return ED; }
        }

        private string TP = string.Empty;
        /// <summary>
        /// 成交价格
        /// </summary>
        public double TransactionPrice
        {
            get { return ConvertType.StrToDouble(TP); }
        }

        private string TQ = string.Empty;
        /// <summary>
        /// 成交数量
        /// </summary>
        public long TransactionQuantity
        {
            get { return ConvertType.StrToLong(TQ); }
        }

        private string TI = string.Empty;
        /// <summary>
        /// 成交时间
        /// </summary>
        public string TransactionTime
        {
            get { return TI; }
        }

        /// <summary>
        /// PM, the trade amount, is stored on its own, and nothing here checks it against TP and
        /// TQ.
        /// </summary>
        private string PM = string.Empty;
        /// <summary>
        /// 成交金额
        /// </summary>
        public double TransactionPayment
        {
            get { return ConvertType.StrToDouble(PM); }
        }

        /// <summary>
        /// Fee is the last element written, and its tag F matches the fee tag used by the reissue
        /// trade class.
        /// </summary>
        private string F = string.Empty;
        /// <summary>
        /// 费用
        /// </summary>
        public double Fee
        {
            get { return ConvertType.StrToDouble(F); }
        }
    }
}
