/*
 * Carries the totals of a trusteeship report reply. These cover applied and verified quantities,
 * listing fees, overdue fines, refunded subscription money and collected subscription fees. All
 * eight values are stored as strings and converted per read through UtilCommon.ConvertType.
 * ToString writes RETCODE, MESSAGE and every field as flat elements in declaration order.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class SaleTrusteeshipReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name
        private string TC = string.Empty;
        private string TAQ = string.Empty;
        /// <summary>
        /// The mapping is not obvious from the names. TRQ feeds StorageTotalQuantity, TPQ feeds
        /// SubscribePublishTotalQuantity, TTF the listing fee, TOF the overdue fine, TBPM the
        /// refunded subscription money and TIF the collected subscription fee.
        /// </summary>
        private string TRQ = string.Empty;
        private string TTF = string.Empty;
        private string TOF = string.Empty;
        private string TPQ = string.Empty;
        private string TBPM = string.Empty;
        private string TIF = string.Empty;
		#endregion
		
		#region 类public方法
        public override string ToString()
        {
            StringBuilder sb=new StringBuilder();
            sb.Append("<RETCODE>"+RETCODE+"</RETCODE>");
            sb.Append("<MESSAGE>"+MESSAGE+"</MESSAGE>");
            sb.Append("<TC>"+TC+"</TC>");
            sb.Append("<TAQ>"+TAQ+"</TAQ>");
            sb.Append("<TRQ>"+TRQ+"</TRQ>");
            sb.Append("<TTF>"+TTF+"</TTF>");
            sb.Append("<TOF>"+TOF+"</TOF>");
            sb.Append("<TPQ>"+TPQ+"</TPQ>");
            sb.Append("<TBPM>"+TBPM+"</TBPM>");
            sb.Append("<TIF>"+TIF+"</TIF>");
            return sb.ToString();
        }

        /// <summary>
        /// 多条记录时返回的个数
        /// </summary>	
        public Int64 RecordCount
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TC);
            }
        }

        /// <summary>
        /// 申请总数量
        /// </summary>	
        public Int64 TotalNumberApplications
        {
            get
            {
                // TC, TAQ, TRQ and TPQ are the only values parsed to Int64; TTF, TOF, TBPM and TIF
                // are parsed to double.
                return UtilCommon.ConvertType.StrToLong(TAQ);
            }
        }

        /// <summary>
        /// 入库验证后总额
        /// </summary>	
        public Int64 StorageTotalQuantity
        {
            get
            {
                // Although its summary speaks of a total sum, TRQ is parsed with StrToLong, so the
                // result is an Int64.
                return UtilCommon.ConvertType.StrToLong(TRQ);
            }
        }

        /// <summary>
        /// 挂牌费总额
        /// </summary>	
        public double TotalListingFee 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TTF);
            }
        }
        
        /// <summary>
        /// 逾期罚款总额
        /// </summary>	
        public double TotalOverdueFine 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TOF);
            }
        }

        /// <summary>
        /// 申购验证后总额
        /// </summary>	
        public Int64 SubscribePublishTotalQuantity
        {
            get
            {
                // As with TRQ, TPQ goes through StrToLong even though its summary speaks of a
                // total sum.
                return UtilCommon.ConvertType.StrToLong(TPQ);
            }
        }

        /// <summary>
        /// 已退申购款总额
        /// </summary>	
        public double AlreadyReturnSPTPayment 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TBPM);
            }
        }

        /// <summary>
        /// 已收申购手续费总额
        /// </summary>	
        public double AlreadyGatherSPTFee 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TIF);
            }
        }
		#endregion
    }
}
