/*
 * Holds a system-status reply. SS is a string initialised to string.Empty and exposed as a
 * read-write short: reads parse with StrToShort and writes store the number's text.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 系统状态查询响应对象。
    /// </summary>
    public class SystemStatusQueryResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>系统状态。</summary>
        private string SS = string.Empty;
        #endregion
        #region 属性
        /// <summary>
        /// 系统状态。
        /// </summary>
        public short SystemStatus
        {
            // SS starts empty, so the first read converts an empty string; the result depends on
            // StrToShort.
            get { return UtilCommon.ConvertType.StrToShort(SS); }
            // Setting 3 stores "3", which ToString prints as <SS>3</SS>.
            set { SS = value.ToString(); }
        }
        #endregion
        #region 公开方法
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            stringBuilder.Append("<SS>" + SS + "</SS>");
            return stringBuilder.ToString();
        }
        #endregion
    }
}
