/*
 * Holds one custody report row as 25 raw text fields and exposes them through read-only properties
 * and an XML-style ToString. String-valued items such as times and warehouse data are returned as
 * stored. Counts, prices, fees and status codes go through ConvertType each time they are read. No
 * member writes to a field, so the properties and the ToString output reflect the same text for
 * the life of the instance.
 */
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    using System.Text;

    using UtilCommon;

    public class SaleTrusteeshipReportQueryResultCollectionVO
    {
        /// <summary>
        /// 获取对象XML
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Writes the 25 fields as sibling elements with no root, in an order that is not the
            // declaration order: COI and CON follow TD here though they are declared later. An
            // instance with nothing filled yields <TD></TD><COI></COI> and so on through
            // <BPS></BPS>.
            StringBuilder xml = new StringBuilder();
            xml.Append("<TD>" + TD + "</TD>");
            xml.Append("<COI>" + COI + "</COI>");
            xml.Append("<CON>" + CON + "</CON>");
            xml.Append("<AID>" + AID + "</AID>");
            xml.Append("<TSD>" + TSD + "</TSD>");
            xml.Append("<TED>" + TED + "</TED>");
            xml.Append("<PR>" + PR + "</PR>");
            xml.Append("<AQ>" + AQ + "</AQ>");
            xml.Append("<RQTY>" + RQTY + "</RQTY>");
            xml.Append("<TF>" + TF + "</TF>");
            xml.Append("<OF>" + OF + "</OF>");
            xml.Append("<PQTY>" + PQTY + "</PQTY>");
            xml.Append("<BPM>" + BPM + "</BPM>");
            xml.Append("<IF>" + IF + "</IF>");
            xml.Append("<TS>" + TS + "</TS>");
            xml.Append("<WHI>" + WHI + "</WHI>");
            xml.Append("<WHN>" + WHN + "</WHN>");
            xml.Append("<CT>" + CT + "</CT>");
            xml.Append("<MT>" + MT + "</MT>");
            xml.Append("<AUT>" + AUT + "</AUT>");
            xml.Append("<TFLD>" + TFLD + "</TFLD>");
            xml.Append("<TFPD>" + TFPD + "</TFPD>");
            xml.Append("<PFPD>" + PFPD + "</PFPD>");
            xml.Append("<PFPS>" + PFPS + "</PFPS>");
            xml.Append("<BPS>" + BPS + "</BPS>");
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

        private string AID = string.Empty;
        /// <summary>
        /// 托管申请编号
        /// </summary>
        public string CollocationApplicationID
        {
            get { return AID; }
        }

        /// <summary>
        /// The start and end of custody are plain strings and are not parsed.
        /// </summary>
        private string TSD = string.Empty;
        /// <summary>
        /// 托管开始时间
        /// </summary>
        public string CollocationStartTime
        {
            get { return TSD; }
        }

        private string TED = string.Empty;
        /// <summary>
        /// 托管结束时间
        /// </summary>
        public string CollocationEndTime
        {
            get { return TED; }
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

        private string PR = string.Empty;
        /// <summary>
        /// 托管价格
        /// </summary>
        public double CollocationPrice
        {
            get { return ConvertType.StrToDouble(PR); }
        }

        /// <summary>
        /// AQ is the total custody amount. RQTY (warehoused) and PQTY (delivered) are separate
        /// fields, and nothing in this class checks that either stays within AQ.
        /// </summary>
        private string AQ = string.Empty;
        /// <summary>
        /// 托管总量
        /// </summary>
        public long TotalNumber
        {
            get { return ConvertType.StrToLong(AQ); }
        }

        private string RQTY = string.Empty;
        /// <summary>
        /// 入库数量
        /// </summary>
        public long WarehousingQuantity
        {
            get { return ConvertType.StrToLong(RQTY); }
        }

        /// <summary>
        /// TF, OF and IF are three distinct fee figures read as double. IF is the fee already
        /// collected and is not computed from TF here.
        /// </summary>
        private string TF = string.Empty;
        /// <summary>
        /// 托管费
        /// </summary>
        public double CartellinoFee
        {
            get { return ConvertType.StrToDouble(TF); }
        }

        private string OF = string.Empty;
        /// <summary>
        /// 滞纳金
        /// </summary>
        public double OverdueFine
        {
            get { return ConvertType.StrToDouble(OF); }
        }

        private string PQTY = string.Empty;
        /// <summary>
        /// 已交货数量
        /// </summary>
        public long ProvideSPQuantity
        {
            get { return ConvertType.StrToLong(PQTY); }
        }

        private string BPM = string.Empty;
        /// <summary>
        /// 已返还应付款
        /// </summary>
        public double AlreadyReturnSPP
        {
            get { return ConvertType.StrToDouble(BPM); }
        }

        private string IF = string.Empty;
        /// <summary>
        /// 已收托管费
        /// </summary>
        public double AlreadyGatherSPF
        {
            get { return ConvertType.StrToDouble(IF); }
        }

        /// <summary>
        /// Although the summary calls it a description, TS converts to a short code, so callers get
        /// a number rather than text.
        /// </summary>
        private string TS = string.Empty;
        /// <summary>
        /// 状态描述
        /// </summary>
        public short State
        {
            get { return ConvertType.StrToShort(TS); }
        }

        /// <summary>
        /// The warehouse ID and name are kept as separate strings, with no lookup between them.
        /// </summary>
        private string WHI = string.Empty;
        /// <summary>
        /// 交收仓库编号
        /// </summary>
        public string WarehouseID
        {
            get { return WHI; }
        }

        private string WHN = string.Empty;
        /// <summary>
        /// 交收仓库名称
        /// </summary>
        public string WareHouseName
        {
            get { return WHN; }
        }

        /// <summary>
        /// CT, MT and AUT are three timestamps kept as strings, and no ordering between
        /// application, modification and audit time is enforced.
        /// </summary>
        private string CT = string.Empty;
        /// <summary>
        /// 申请时间
        /// </summary>
        public string CreationTime
        {
            get { return CT; }
        }

        private string MT = string.Empty;
        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModificationTime
        {
            get { return MT; }
        }

        private string AUT = string.Empty;
        /// <summary>
        /// 审核时间
        /// </summary>
        public string AuditTime
        {
            get { return AUT; }
        }

        private string TFLD = string.Empty;
        /// <summary>
        /// 上次交收费支付时间
        /// </summary>
        public string ListingFeeLastPTime
        {
            get { return TFLD; }
        }

        /// <summary>
        /// The cycle length in days is an int via StrToInt, while the related date fields TFLD and
        /// PFPD stay as strings, so any date arithmetic with it is left to callers.
        /// </summary>
        private string TFPD = string.Empty;
        /// <summary>
        /// 交收费周期天数
        /// </summary>
        public int ListingFeeLPWDay
        {
            get { return ConvertType.StrToInt(TFPD); }
        }

        private string PFPD = string.Empty;
        /// <summary>
        /// 交收费支付日期
        /// </summary>
        public string ListingFeePaymentDate
        {
            get { return PFPD; }
        }

        /// <summary>
        /// PFPS and BPS are both code fields converted to short, and their values are not defined
        /// in this class.
        /// </summary>
        private string PFPS = string.Empty;
        /// <summary>
        /// 交收费支付方式
        /// </summary>
        public short ListingFeePaymenType
        {
            get { return ConvertType.StrToShort(PFPS); }
        }

        private string BPS = string.Empty;
        /// <summary>
        /// 自动返还状态
        /// </summary>
        public short ReturnPaymentStatus
        {
            get { return ConvertType.StrToShort(BPS); }
        }
      
    }
}
