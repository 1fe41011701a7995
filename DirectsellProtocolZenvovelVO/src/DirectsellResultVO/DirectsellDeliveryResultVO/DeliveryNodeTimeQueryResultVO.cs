/*
 * Turns the status of a delivery phase time query response into XML text made of RETCODE followed
 * by MESSAGE.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO
{
    /// <summary>
    /// 交收阶段时间查询响应VO
    /// </summary>
    public class DeliveryNodeTimeQueryResultVO : ResultVO
    {
        /// <summary>
        /// 转换成XML串
        /// </summary>
        /// <returns>转换后的XML串</returns>
        public override string ToString()
        {
            // A new StringBuilder is created on each call, so repeated ToString calls return equal
            // strings as long as the inherited values stay unchanged.
            StringBuilder builder = new StringBuilder();
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            return builder.ToString();
        }
    }
}
