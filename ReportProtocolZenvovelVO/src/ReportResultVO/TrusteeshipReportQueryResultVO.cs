/*
 * Holds the totals of a notice detail query as raw strings: the record count, applied quantity,
 * warehoused quantity, listing fee, overdue fine, subscribed quantity, refunded subscription
 * payment and subscription fee collected. The count and the three quantities are parsed with
 * ConvertType.StrToLong, and the four money totals with StrToDouble, each time their properties
 * are read; no property can be written. ToString emits RETCODE and MESSAGE from the base type,
 * followed by the eight strings as elements named after the fields.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;


namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    /// <summary>
    /// 通知单明细查询返回VO
    /// </summary>
    public class TrusteeshipReportQueryResultVO : ResultVO
    {
        #region 成员属性
        /// <summary>
        /// 记录个数
        /// </summary>
        string TC = string.Empty;
        /// <summary>
        /// 总申请量
        /// </summary>
        string TAQ = string.Empty;
        /// <summary>
        /// 入库总量
        /// </summary>
        string TRQ = string.Empty;
        /// <summary>
        /// 挂牌费
        /// </summary>
        string TTF = string.Empty;
        /// <summary>
        /// 过期罚款
        /// </summary>
        string TOF = string.Empty;
        /// <summary>
        /// 认购数量
        /// </summary>
        string TPQ = string.Empty;
        /// <summary>
        /// 认购款退回
        /// </summary>
        string TBPM = string.Empty;
        /// <summary>
        /// 认购手续费收取
        /// </summary>
        string TIF = string.Empty;
        #endregion

        #region 属性
        /// <summary>
        /// 记录个数
        /// </summary>
        public long RecordCount
        {
            get
            {
                return ConvertType.StrToLong(TC);
            }
        }
        /// <summary>
        /// 总申请量
        /// </summary>
        public long TotalNumberApplications
        {
            get
            {
                // TAQ and TRQ are separate totals; the class does not compare the applied quantity
                // with the warehoused one.
                return ConvertType.StrToLong(TAQ);
            }
        }
        /// <summary>
        /// 入库总量
        /// </summary>
        public long StorageTotalQuantity
        {
            get
            {
                return ConvertType.StrToLong(TRQ);
            }
        }
        /// <summary>
        /// 挂牌费
        /// </summary>
        public double TotalListingFee
        {
            get
            {
                // The money totals TTF, TOF, TBPM and TIF come back as doubles, while TPQ,
                // declared between them, is a quantity read as a long.
                return ConvertType.StrToDouble(TTF);
            }
        }
        /// <summary>
        /// 过期罚款
        /// </summary>
        public double TotalOverdueFine
        {
            get
            {
                return ConvertType.StrToDouble(TOF);
            }
        }
        /// <summary>
        /// 认购数量
        /// </summary>
        public long SubscribePublishTotalQuantity
        {
            get
            {
                return ConvertType.StrToLong(TPQ);
            }
        }
        /// <summary>
        /// 认购款退回
        /// </summary>
        public double AlreadyReturnSPTPayment
        {
            get
            {
                // TBPM and TIF are separate subscription totals, a refund and a fee, and are not
                // netted here.
                return ConvertType.StrToDouble(TBPM);
            }
        }
        /// <summary>
        /// 认购手续费收取
        /// </summary>
        public double AlreadyGatherSPTFee
        {
            get
            {
                return ConvertType.StrToDouble(TIF);
            }
        }
        #endregion

        #region 重载ToString()方法
        public override string ToString()
        {
            // Appends RETCODE and MESSAGE, then TC, TAQ, TRQ, TTF, TOF, TPQ, TBPM and TIF in field
            // order. A field still empty yields an empty element like <TIF></TIF>.
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            sb.Append("<TAQ>" + TAQ + "</TAQ>");
            sb.Append("<TRQ>" + TRQ + "</TRQ>");
            sb.Append("<TTF>" + TTF + "</TTF>");
            sb.Append("<TOF>" + TOF + "</TOF>");
            sb.Append("<TPQ>" + TPQ + "</TPQ>");
            sb.Append("<TBPM>" + TBPM + "</TBPM>");
            sb.Append("<TIF>" + TIF + "</TIF>");
            return sb.ToString();
        }
        #endregion
    }
}
