/*
 * Carries the totals of a time-bargain hold-detail report reply: record count, held, in-transit
 * and deliverable quantities, hold amount and margin. Values stay as strings until read, then pass
 * through UtilCommon.ConvertType, with quantities becoming Int64 and amounts becoming double.
 * ToString writes RETCODE, MESSAGE and the fields as sibling elements.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class TimebargainHoldDetailReportQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name

        private string TC = string.Empty;
        /// <summary>
        /// TOQ is the in-transit quantity behind AllOrderQty, THQ the held quantity behind
        /// AllHoldQty, and TGQ the deliverable quantity behind AllGQty.
        /// </summary>
        private string TOQ = string.Empty;
        private string THQ = string.Empty;
        private string TGQ = string.Empty;
        /// <summary>
        /// THF backs AllHoldAmount and THM backs AllMargin; both are read as double.
        /// </summary>
        private string THF = string.Empty;
        private string THM = string.Empty;


        #endregion

        #region 类public方法
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();


            sb.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            sb.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            sb.Append("<TC>" + TC + "</TC>");
            // THQ is written before TOQ, which reverses their declaration order.
            sb.Append("<THQ>" + THQ + "</THQ>");
            sb.Append("<TOQ>" + TOQ + "</TOQ>");
            sb.Append("<TGQ>" + TGQ + "</TGQ>");
            sb.Append("<THF>" + THF + "</THF>");
            sb.Append("<THM>" + THM + "</THM>");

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
        /// 	持仓汇总总量
        /// </summary>	
        public Int64 AllHoldQty
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(THQ);
            }
        }

        
        /// <summary>
        /// 在途数量
        /// </summary>	
        public Int64 AllOrderQty
        {
            get
            {
                // Reads TOQ, the in-transit quantity, despite the property name mentioning orders.
                return UtilCommon.ConvertType.StrToLong(TOQ);
            }
        }

        
        /// <summary>
        /// 可提货总量
        /// </summary>	
        public Int64 AllGQty
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TGQ);
            }
        }

        
        /// <summary>
        /// 持仓汇总总额
        /// </summary>	
        public double AllHoldAmount
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(THF);
            }
        }

        
        /// <summary>
        /// 汇总保证金
        /// </summary>	
        public double AllMargin
        {
            get
            {
                return UtilCommon.ConvertType.StrToDouble(THM);
            }
        }

        #endregion

    }
}
