/*
 * Carries the totals of a time-bargain hold report reply: record count, held and deliverable
 * quantities, market value, margin and hold profit and loss. Each value is a string converted on
 * read through UtilCommon.ConvertType, with quantities becoming Int64 and money becoming double.
 * ToString writes RETCODE, MESSAGE and the fields as flat elements in declaration order.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class TimebargainHoldReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name

        private string TC = string.Empty;
        private string THQ = string.Empty;
        private string TGQ = string.Empty;
        private string THF = string.Empty;
        private string THM = string.Empty;
        /// <summary>
        /// THPL holds the hold profit and loss, read through AllHoldPL; it is the one field that
        /// the hold-detail reply does not have.
        /// </summary>
        private string THPL = string.Empty;


        #endregion

        #region 类public方法
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            // The THQ tags are written with a space before the closing bracket, and that space is
            // kept in the output string.
            sb.Append("<THQ >" + THQ + "</THQ >");
            sb.Append("<TGQ>" + TGQ + "</TGQ>");
            sb.Append("<THF>" + THF + "</THF>");
            sb.Append("<THM>" + THM + "</THM>");
            sb.Append("<THPL>" + THPL + "</THPL>");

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
        /// 持仓总量
        /// </summary>	
        public Int64 AllHoldQty
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(THQ);
            }
        }

        
        /// <summary>
        /// 可提量
        /// </summary>	
        public Int64 AllGQty
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TGQ);
            }
        }

        
        /// <summary>
        /// 持仓市值
        /// </summary>	
        public double AllHoldAmount
        {
            get
            {
                // THF here is the market value of holdings, read as double.
                return UtilCommon.ConvertType.StrToDouble(THF);
            }
        }
        
        /// <summary>
        /// 保证金合计
        /// </summary>	
        public double AllMargin
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(THM);
            }
        }

        
        /// <summary>
        /// 持仓盈亏总计
        /// </summary>	
        public double AllHoldPL
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(THPL);
            }
        }

        #endregion

    }
}
