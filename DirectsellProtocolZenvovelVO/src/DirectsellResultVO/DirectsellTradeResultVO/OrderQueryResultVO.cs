/*
 * Carries the total record count and update time of an order query response. The count is parsed
 * to a long on read, and ToString emits TC and UT after RETCODE and MESSAGE.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 委托查询响应VO
    /// </summary>
    public class OrderQueryResultVO : ResultVO
    {
        /// <summary>
        /// Null by default, so until it has a value ToString writes "&lt;TC&gt;&lt;/TC&gt;".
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
        /// UpdateTime returns it unchanged; it can be null, since it has no initializer.
        /// </summary>
        private string UT;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime
        {
            get { return UT; }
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
            builder.Append("<UT>" + UT + "</UT>");
            return builder.ToString();
        }
    }
}
