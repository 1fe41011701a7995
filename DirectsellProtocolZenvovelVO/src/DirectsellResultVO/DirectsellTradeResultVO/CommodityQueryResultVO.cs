/*
 * Keeps the total row count of an opening quote response as text, returns it as a long through
 * ConvertType.StrToLong, and writes it after RETCODE and MESSAGE.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 开市行情响应VO
    /// </summary>
    public class CommodityQueryResultVO : ResultVO
    {
        /// <summary>
        /// No initializer, so it is null by default, and ToString then emits
        /// "&lt;TC&gt;&lt;/TC&gt;" as the last element.
        /// </summary>
        private string TC;

        /// <summary>
        /// 总记录数	
        /// </summary>
        public long TotalRecord
        {
            get { return ConvertType.StrToLong(TC); }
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
            builder.Append("<TC>" + TC + "</TC>");
            return builder.ToString();
        }
    }
}
