using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 集合数据   交易会员信息报表
    /// <TD>交易时间</TD>
    /// <AID>申请单编号</AID>
    /// <TSD>起租日期</TSD>
    /// <TED>止租日期</TED>
    /// <COI>商品代码</COI>
    /// <CON>商品名称</CON>
    /// <PR>申请单价格</PR>
    /// <AQ>申请数量</AQ>
    /// <RQTY>已入库数量</RQTY>
    /// <TF>停车费</TF>
    /// <OF>滞纳金</OF>
    /// <PQTY>已提供SP量</PQTY>
    /// <BPM>已返还SP量</BPM>
    /// <IF>已经收取SP量</IF>
    /// <TS>状态</TS>
    /// <WHI>仓库代码</WHI>
    /// <WHN>仓库名称</WHN>
    /// <CT>创建时间</CT>
    /// <MT>修改时间</MT>
    /// <AUT>批复时间</AUT>
    /// <TFLD>上次停车费收取起始日</TFLD>
    /// <TFPD>上次停车费收取截止日</TFPD>
    /// <PFPD>停车费下次收取日期</PFPD>
    /// <PFPS>停车费下次收取方式</PFPS>
    /// </summary>
    public class TrusteeshipReportQueryResultCollectionVO
    {
        /// <summary>
        /// 交易时间
        /// </summary>
        string TD = string.Empty;

        /// <summary>
        /// 交易时间
        /// </summary>
        public string TradeDate
        {
            // The fields have no access modifier, so they are private by default.
            get { return TD; }
        }

        /// <summary>
        /// 申请单编号
        /// </summary>
        string AID = string.Empty;

        /// <summary>
        /// 申请单编号
        /// </summary>
        public string CollocationApplicationID
        {
            get { return AID; }
        }

        /// <summary>
        /// 起租日期
        /// </summary>
        string TSD = string.Empty;

        /// <summary>
        /// 起租日期
        /// </summary>
        public string CollocationStartTime
        {
            get { return TSD; }
        }

        /// <summary>
        /// 止租日期
        /// </summary>
        string TED = string.Empty;

        /// <summary>
        /// 止租日期
        /// </summary>
        public string CollocationEndTime
        {
            get { return TED; }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        string COI = string.Empty;

        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        string CON = string.Empty;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get { return CON; }
        }

        /// <summary>
        /// 申请单价格
        /// </summary>
        string PR = string.Empty;

        /// <summary>
        /// 申请单价格
        /// </summary>
        public double CollocationPrice
        {
            // The application price is a double. The quantity below is a long.
            get { return ConvertType.StrToDouble(PR); }
        }

        /// <summary>
        /// 申请数量
        /// </summary>
        string AQ = string.Empty;

        /// <summary>
        /// 申请数量
        /// </summary>
        public long TotalNumber
        {
            get { return ConvertType.StrToLong(AQ); }
        }

        /// <summary>
        /// 已入库数量
        /// </summary>
        string RQTY = string.Empty;

        /// <summary>
        /// 已入库数量
        /// </summary>
        public long WarehousingQuantity
        {
            // The quantity already in the warehouse is read independently of the applied quantity.
            // This class does not compare the two.
            get { return ConvertType.StrToLong(RQTY); }
        }

        /// <summary>
        /// 停车费
        /// </summary>
        string TF = string.Empty;

        /// <summary>
        /// 停车费
        /// </summary>
        public double CartellinoFee
        {
            get { return ConvertType.StrToDouble(TF); }
        }

        /// <summary>
        /// 滞纳金
        /// </summary>
        string OF = string.Empty;

        /// <summary>
        /// 滞纳金
        /// </summary>
        public double OverdueFine
        {
            get { return ConvertType.StrToDouble(OF); }
        }

        /// <summary>
        /// 已提供SP量
        /// </summary>
        string PQTY = string.Empty;

        /// <summary>
        /// 已提供SP量
        /// </summary>
        public long ProvideSPQuantity
        {
            get { return ConvertType.StrToLong(PQTY); }
        }

        /// <summary>
        /// 已返还SP量
        /// </summary>
        string BPM = string.Empty;

        /// <summary>
        /// 已返还SP量
        /// </summary>
        public double AlreadyReturnSPP
        {
            // BPM and IF are described as quantities but are parsed as double, while PQTY is
            // parsed as a long.
            get { return ConvertType.StrToDouble(BPM); }
        }

        /// <summary>
        /// 已经收取SP量
        /// </summary>
        string IF = string.Empty;

        /// <summary>
        /// 已经收取SP量
        /// </summary>
        public double AlreadyGatherSPF
        {
            get { return ConvertType.StrToDouble(IF); }
        }

        /// <summary>
        /// 状态
        /// </summary>
        string TS = string.Empty;

        /// <summary>
        /// 状态
        /// </summary>
        public short State
        {
            get { return ConvertType.StrToShort(TS); }
        }

        /// <summary>
        /// 仓库代码
        /// </summary>
        string WHI = string.Empty;

        /// <summary>
        /// 仓库代码
        /// </summary>
        public string WarehouseID
        {
            get { return WHI; }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        string WHN = string.Empty;

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WareHouseName
        {
            get { return WHN; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        string CT = string.Empty;

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreationTime
        {
            get { return CT; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        string MT = string.Empty;

        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModificationTime
        {
            get { return MT; }
        }

        /// <summary>
        /// 批复时间
        /// </summary>
        string AUT = string.Empty;

        /// <summary>
        /// 批复时间
        /// </summary>
        public string AuditTime
        {
            get { return AUT; }
        }

        /// <summary>
        /// 上次停车费收取起始日
        /// </summary>
        string TFLD = string.Empty;

        /// <summary>
        /// 上次停车费收取起始日
        /// </summary>
        public string ListingFeeLastPTime
        {
            get { return TFLD; }
        }

        /// <summary>
        /// 上次停车费收取截止日
        /// </summary>
        string TFPD = string.Empty;

        /// <summary>
        /// 上次停车费收取截止日
        /// </summary>
        public int ListingFeeLPWDay
        {
            // Only TFPD is parsed as an int, even though it names a day. The matching start day
            // TFLD stays as text.
            get { return ConvertType.StrToInt(TFPD); }
        }

        /// <summary>
        /// 停车费下次收取日期
        /// </summary>
        string PFPD = string.Empty;

        /// <summary>
        /// 停车费下次收取日期
        /// </summary>
        public string ListingFeePaymentDate
        {
            get { return PFPD; }
        }

        /// <summary>
        /// 停车费下次收取方式
        /// </summary>
        string PFPS = string.Empty;

        /// <summary>
        /// 停车费下次收取方式
        /// </summary>
        public short ListingFeePaymenType
        {
            // PFPS is the next payment mode, a short code whose values are not defined here.
            get { return ConvertType.StrToShort(PFPS); }
        }

        /// <summary>
        /// 支付商品保证金状态
        /// </summary>
        string BPS = string.Empty;

        /// <summary>
        /// 支付商品保证金状态
        /// </summary>
        public short ReturnPaymentStatus
        {
            // BPS is in neither the class summary nor the field list comment, but it is included
            // in ToString.
            get { return ConvertType.StrToShort(BPS); }
        }

        //<TD>交易时间</TD>
        //<AID>申请单编号</AID>
        //<TSD>起租日期</TSD>
        //<TED>止租日期</TED>
        //<COI>商品代码</COI>
        //<CON>商品名称</CON>
        //<PR>申请单价格</PR>
        //<AQ>申请数量</AQ>
        //<RQTY>已入库数量</RQTY>
        //<TF>停车费</TF>
        //<OF>滞纳金</OF>
        //<PQTY>已提供SP量</PQTY>
        //<BPM>已返还SP量</BPM>
        //<IF>已经收取SP量</IF>
        //<TS>状态</TS>
        //<WHI>仓库代码</WHI>
        //<WHN>仓库名称</WHN>
        //<CT>创建时间</CT>
        //<MT>修改时间</MT>
        //<AUT>批复时间</AUT>
        //<TFLD>上次停车费收取起始日</TFLD>
        //<TFPD>上次停车费收取截止日</TFPD>
        //<PFPD>停车费下次收取日期</PFPD>
        //<PFPS>停车费下次收取方式</PFPS>
        //<BPS>支付商品保证金状态</BPS>

        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <returns>返回字符串</returns>
        public override string ToString()
        {
            // COI and CON are written before AID, so this order differs from the summary.
            StringBuilder sb = new StringBuilder();
            sb.Append("<TD>" + this.TD + "</TD>");
            sb.Append("<COI>" + this.COI + "</COI>");
            sb.Append("<CON>" + this.CON + "</CON>");
            sb.Append("<AID>" + this.AID + "</AID>");
            sb.Append("<TSD>" + this.TSD + "</TSD>");
            sb.Append("<TED>" + this.TED + "</TED>");
            sb.Append("<PR>" + this.PR + "</PR>");
            sb.Append("<AQ>" + this.AQ + "</AQ>");
            sb.Append("<RQTY>" + this.RQTY + "</RQTY>");
            sb.Append("<TF>" + this.TF + "</TF>");
            sb.Append("<OF>" + this.OF + "</OF>");
            sb.Append("<PQTY>" + this.PQTY + "</PQTY>");
            sb.Append("<BPM>" + this.BPM + "</BPM>");
            sb.Append("<IF>" + this.IF + "</IF>");
            sb.Append("<TS>" + this.TS + "</TS>");
            sb.Append("<WHI>" + this.WHI + "</WHI>");
            sb.Append("<WHN>" + this.WHN + "</WHN>");
            sb.Append("<CT>" + this.CT + "</CT>");
            sb.Append("<MT>" + this.MT + "</MT>");
            sb.Append("<AUT>" + this.AUT + "</AUT>");
            sb.Append("<TFLD>" + this.TFLD + "</TFLD>");
            sb.Append("<TFPD>" + this.TFPD + "</TFPD>");
            sb.Append("<PFPD>" + this.PFPD + "</PFPD>");
            sb.Append("<PFPS>" + this.PFPS + "</PFPS>");
            sb.Append("<BPS>" + this.BPS + "</BPS>");
            return sb.ToString();
        }
    }
}
