/*
 * Stores one allotment application row as raw strings and exposes each through a read-only
 * property: strings are returned directly and numbers are converted via ConvertType on every read.
 * ToString writes all twelve fields back as XML-style elements without any conversion, so the XML
 * and the properties both come from the same untouched text.
 */
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    using System.Text;

    using UtilCommon;

    public class SaleSpecassignReportQueryResultCollectionVO
    {
        /// <summary>
        /// 获取对象XML
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The fixed element order starts with date, code and name, then the two identifiers
            // AID and SAI. The numeric fields IP, AQ and AP are copied as stored, not as their
            // converted numbers.
            StringBuilder xml = new StringBuilder();
            xml.Append("<TD>" + TD + "</TD>");
            xml.Append("<COI>" + COI + "</COI>");
            xml.Append("<CON>" + CON + "</CON>");
            xml.Append("<AID>" + AID + "</AID>");
            xml.Append("<SAI>" + SAI + "</SAI>");
            xml.Append("<SD>" + SD + "</SD>");
            xml.Append("<ED>" + ED + "</ED>");
            xml.Append("<IP>" + IP + "</IP>");
            xml.Append("<AQ>" + AQ + "</AQ>");
            xml.Append("<CT>" + CT + "</CT>");
            xml.Append("<AP>" + AP + "</AP>");
            xml.Append("<AF>" + AF + "</AF>");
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
        /// AID and SAI are both kept as strings, so identifiers with leading zeros or letters pass
        /// through unchanged.
        /// </summary>
        private string AID = string.Empty;
        /// <summary>
        /// 配股竞价编号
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

        private string IP = string.Empty;
        /// <summary>
        /// 配股价格
        /// </summary>
        public double SpecAssignPrice
        {
            get { return ConvertType.StrToDouble(IP); }
        }

        private string AQ = string.Empty;
        /// <summary>
        /// 配股数量
        /// </summary>
        public long RationQuantity
        {
            get { return ConvertType.StrToLong(AQ); }
        }

        private string CT = string.Empty;
        /// <summary>
        /// 申请时间
        /// </summary>
        public string CreationTime
        {
            get { return CT; }
        }

        /// <summary>
        /// AP here backs an allotment payment, while in the reissue application class the same AP
        /// tag holds a bid price. Tag names only carry meaning within one class.
        /// </summary>
        private string AP = string.Empty;
        /// <summary>
        /// 配股资金
        /// </summary>
        public double RationPayment
        {
            get { return ConvertType.StrToDouble(AP); }
        }

        private string AF = string.Empty;
        /// <summary>
        /// 配股费用
        /// </summary>
        public double RationFee
        {
            get { return ConvertType.StrToDouble(AF); }
        }

    }
}
