/*
 * Holds a resale record query reply's count and total resale quantity as strings. Both are exposed
 * as Int64 through UtilCommon.ConvertType, and ToString rebuilds the reply as flat elements.
 */
using System;
using System.Text;

namespace ReportProtocol.Zenvovel.VO.ReportResultVO
{
    public class SaleResaleRecordQueryResultVO: CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {

        #region private Name
        private string TC = string.Empty;
        private string TRQ = string.Empty;
		#endregion
		
		#region 类public方法
        public override string ToString()
        {
            StringBuilder sb=new StringBuilder();
            sb.Append("<RETCODE>"+RETCODE+"</RETCODE>");
            sb.Append("<MESSAGE>"+MESSAGE+"</MESSAGE>");
            sb.Append("<TC>"+TC+"</TC>");
            // TRQ is emitted inside a TOQ element, so the tag name in the output does not match
            // the field name.
            sb.Append("<TOQ>"+TRQ+"</TOQ>");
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
        /// 转卖总数量
        /// </summary>	
        public Int64 ResaleTotalQty
        {
            get
            {
                return UtilCommon.ConvertType.StrToLong(TRQ);
            }
        }
        #endregion
    }
}
