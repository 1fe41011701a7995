/*
 * Holds the delivery system status of a status query response as text and exposes it as a short.
 * ToString emits RETCODE, MESSAGE and then the raw SS text.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO
{
    /// <summary>
    /// 系统状态查询响应VO
    /// </summary>
    public class DeliveryStatusQueryResultVO : ResultVO
    {
        /// <summary>
        /// Stored as text, so ToString writes exactly what the field holds; the SS element shows
        /// this empty default until a value is set.
        /// </summary>
        private string SS = string.Empty;
        /// <summary>
        /// 交收系统状态
        /// 0－开放 1-关闭  2-系统准备中 
        /// </summary>
        public short SystemStatus
        {
            get { return ConvertType.StrToShort(this.SS); }
            // Writes the decimal form of the short: setting 2 stores "2" and ToString then emits
            // "<SS>2</SS>"; setting -1 would store "-1".
            set { this.SS = value.ToString(); }
        }

        /// <summary>
        /// 转换成XML串
        /// </summary>
        /// <returns>转换后的XML串</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            builder.Append("<SS>" + SS + "</SS>");
            return builder.ToString();
        }
    }
}
