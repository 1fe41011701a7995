/*
 * Represents one trade row from a subscription reissue report as raw string fields, with read-only
 * properties that convert them on each read and a ToString that writes all twelve fields as
 * XML-style elements. Only ToString and the getters touch the fields, and none of them writes to
 * one, so an instance does not change once its fields hold data.
 */
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    using System.Text;

    using UtilCommon;

    public class SaleReissuetradeReportQueryResultCollectionVO
    {
        /// <summary>
        /// 获取对象XML
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Emits the raw strings, so TN appears exactly as stored even though TransactionNumber
            // returns it as a long. Text such as 007 keeps its zeros here, while a long cannot
            // hold them.
            StringBuilder xml = new StringBuilder();
            xml.Append("<TD>" + TD + "</TD>");
            xml.Append("<COI>" + COI + "</COI>");
            xml.Append("<CON>" + CON + "</CON>");
            xml.Append("<AI>" + AI + "</AI>");
            xml.Append("<SD>" + SD + "</SD>");
            xml.Append("<ED>" + ED + "</ED>");
            xml.Append("<TN>" + TN + "</TN>");
            xml.Append("<TP>" + TP + "</TP>");
            xml.Append("<TQ>" + TQ + "</TQ>");
            xml.Append("<PM>" + PM + "</PM>");
            xml.Append("<TI>" + TI + "</TI>");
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

        private string TN = string.Empty;
        /// <summary>
        /// 成交编号
        /// </summary>
        public long TransactionNumber
        {
            get { return ConvertType.StrToLong(TN); }
        }

        /// <summary>
        /// The application number is exposed as a string without conversion, unlike the trade
        /// number TN, which goes through StrToLong.
        /// </summary>
        private string AI = string.Empty;
        /// <summary>
        /// 申请竞价编号
        /// </summary>
        public string ApplicationID
        {
            get { return AI; }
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
        public string SubscribeStartDate
        {
            get { return SD; }
        }

        private string ED = string.Empty;
        /// <summary>
        /// 结束时间
        /// </summary>
        public string SubscribeEndDate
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
        /// PM is an amount held in its own field; it is not derived from TP times TQ anywhere in
        /// this class.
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
        /// F is also the fee tag in SaleRecordQueryResultCollectionVO and the allotment trade
        /// class, and it is written as &lt;F&gt;&lt;/F&gt; when empty.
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
