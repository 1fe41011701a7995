/*
 * Holds one subscription application row as raw text and exposes it through read-only typed
 * properties and an XML-style ToString. Every property reads its field directly or through
 * ConvertType at call time, so both views rest on the same text: ToString emits the raw strings,
 * while the properties give converted numbers.
 */
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    using System.Text;

    using UtilCommon;

    public class SaleReissueapplyReportQueryResultCollectionVO
    {
        /// <summary>
        /// 获取对象XML
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Writes sixteen sibling elements in a fixed order, beginning with trade date and
            // commodity code and ending with the revoke time in WT. With nothing filled the result
            // is sixteen empty pairs such as <TD></TD>.
            StringBuilder xml = new StringBuilder();
            xml.Append("<TD>" + TD + "</TD>");
            xml.Append("<COI>" + COI + "</COI>");
            xml.Append("<CON>" + CON + "</CON>");
            xml.Append("<AI>" + AI + "</AI>");
            xml.Append("<SD>" + SD + "</SD>");
            xml.Append("<ED>" + ED + "</ED>");
            xml.Append("<AS>" + AS + "</AS>");
            xml.Append("<AP>" + AP + "</AP>");
            xml.Append("<AQ>" + AQ + "</AQ>");
            xml.Append("<AT>" + AT + "</AT>");
            xml.Append("<TQ>" + TQ + "</TQ>");
            xml.Append("<FPM>" + FPM + "</FPM>");
            xml.Append("<FF>" + FF + "</FF>");
            xml.Append("<IPM>" + IPM + "</IPM>");
            xml.Append("<IF>" + IF + "</IF>");
            xml.Append("<WT>" + WT + "</WT>");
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

        private string AI = string.Empty;
        /// <summary>
        /// 申请竞价编号
        /// </summary>
        public string PurchaseID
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
        /// 认购开始时间
        /// </summary>
        public string SubscribeStartDate
        {
            get { return SD; }
        }

        /// <summary>
        /// SD and ED carry the subscription start and end as plain strings. They are not parsed, so
        /// no ordering between them is enforced.
        /// </summary>
        private string ED = string.Empty;
        /// <summary>
        /// 认购结束时间
        /// </summary>
        public string SubscribeEndDate
        {
            get { return ED; }
        }


        private string AS = string.Empty;
        /// <summary>
        /// 认购方式
        /// </summary>
        public short SubscribeType
        {
            get { return ConvertType.StrToShort(AS); }
        }


        private string AP = string.Empty;
        /// <summary>
        /// 竞买价格
        /// </summary>
        public double PurchasePrice
        {
            get { return ConvertType.StrToDouble(AP); }
        }


        private string AQ = string.Empty;
        /// <summary>
        /// 竞买数量
        /// </summary>
        public long PurchaseQuantity
        {
            get { return ConvertType.StrToLong(AQ); }
        }

        private string AT = string.Empty;
        /// <summary>
        /// 申请时间
        /// </summary>
        public string PurchaseTime
        {
            get { return AT; }
        }

        /// <summary>
        /// The element is still named TQ although the property is LuckyNumber, so anything reading
        /// the XML must look for TQ.
        /// </summary>
        private string TQ = string.Empty;
        /// <summary>
        /// 最大配号
        /// </summary>
        public long LuckyNumber
        {
            get { return ConvertType.StrToLong(TQ); }
        }

        /// <summary>
        /// The frozen amounts (FPM, FF) and the recovered amounts (IPM, IF) are separate fields,
        /// and nothing here relates them or computes one from another.
        /// </summary>
        private string FPM = string.Empty;
        /// <summary>
        /// 冻结资金
        /// </summary>
        public double FreezePayment
        {
            get { return ConvertType.StrToDouble(FPM); }
        }


        private string FF = string.Empty;
        /// <summary>
        /// 冻结手续费
        /// </summary>
        public double FreezeFee
        {
            get { return ConvertType.StrToDouble(FF); }
        }


        private string IPM = string.Empty;
        /// <summary>
        /// 已回收资金
        /// </summary>
        public double OfficialReceiptsPayment
        {
            get { return ConvertType.StrToDouble(IPM); }
        }


        private string IF = string.Empty;
        /// <summary>
        /// 已回收手续费
        /// </summary>
        public double OfficialReceiptsFee
        {
            get { return ConvertType.StrToDouble(IF); }
        }

        /// <summary>
        /// An unset WT stays empty and is still written as &lt;WT&gt;&lt;/WT&gt;, so the element is
        /// present in every output.
        /// </summary>
        private string WT = string.Empty;
        /// <summary>
        /// 撤销时间
        /// </summary>
        public string RevokeTime
        {
            get { return WT; }
        }

    }
}
