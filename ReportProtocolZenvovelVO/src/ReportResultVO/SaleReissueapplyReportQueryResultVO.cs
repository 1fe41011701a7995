/*
 * Carries the totals of a reissue-application report reply. These are the applied and allotted
 * quantities, plus frozen and credited amounts with their fees. All values are stored as strings
 * and converted on each property read through UtilCommon.ConvertType, quantities to Int64 and
 * money to double. ToString emits RETCODE, MESSAGE and the seven fields as sibling elements in the
 * order they are declared.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class SaleReissueapplyReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name
        private string TC = string.Empty;
        private string TAQ = string.Empty;
        /// <summary>
        /// The names alone don't show which field feeds which property. TTQ backs
        /// LuckyNumberTotalQuantity, TFPM and TFF back the frozen payment and fee, and TIPM and TIF
        /// back the credited payment and fee.
        /// </summary>
        private string TTQ = string.Empty;
        private string TFPM = string.Empty;
        private string TFF = string.Empty;
        private string TIPM = string.Empty;
        private string TIF = string.Empty;
		#endregion
		
		#region 类public方法
        public override string ToString()
        {
            // The output follows declaration order: count, then the two quantities, then the
            // frozen pair, then the credited pair.
            StringBuilder sb=new StringBuilder();
            sb.Append("<RETCODE>"+RETCODE+"</RETCODE>");
            sb.Append("<MESSAGE>"+MESSAGE+"</MESSAGE>");
            sb.Append("<TC>"+TC+"</TC>");
            sb.Append("<TAQ>"+TAQ+"</TAQ>");
            sb.Append("<TTQ>"+TTQ+"</TTQ>");
            sb.Append("<TFPM>"+TFPM+"</TFPM>");
            sb.Append("<TFF>"+TFF+"</TFF>");
            sb.Append("<TIPM>"+TIPM+"</TIPM>");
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
        public Int64 ApplyForTotalQuantity
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TAQ);
            }
        }

        /// <summary>
        /// 已中签总数量
        /// </summary>	
        public Int64 LuckyNumberTotalQuantity
        {
            get
            {
                // Reads TTQ, not TAQ; TAQ is the applied quantity exposed by
                // ApplyForTotalQuantity.
                return UtilCommon.ConvertType.StrToLong(TTQ);
            }
        }

        /// <summary>
        /// 冻结总金额
        /// </summary>	
        public double TotalFreezePayment
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TFPM);
            }
        }
        
        /// <summary>
        /// 冻结总手续费
        /// </summary>	
        public double TotalFreezeFee 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TFF);
            }
        }

        /// <summary>
        /// 到帐总金额
        /// </summary>	
        public double OfficialReceiptsTotalPayment 
        {
            get
            {
                // TIPM and TIF are the I-prefixed counterparts of the F-prefixed frozen fields
                // above.
                return UtilCommon.ConvertType.StrToDouble(TIPM);
            }
        }
 
        /// <summary>
        /// 到帐总手续费
        /// </summary>	
        public double OfficialReceiptsTotalFee 
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(TIF);
            }
        }
        #endregion
    }
}
