/*
 * Holds the current time, current date, trade date and session number from a system time response
 * as text that only getters return. ToString writes them after RETCODE and MESSAGE as CUT, CUD, TD
 * and NUM.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 系统时间查询响应VO
    /// </summary>
    public class SysTimeResponseResultVO : ResultVO
    {
        /// <summary>
        /// CUT, CUD and TD start empty and no public member writes them, so their getters return
        /// the empty string until values are stored.
        /// </summary>
        private string CUT = string.Empty;
        /// <summary>
        /// 当前时间
        /// </summary>
        public string CurrentTime
        {
            get { return this.CUT; }
        }

        private string CUD = string.Empty;
        /// <summary>
        /// 当前日期
        /// </summary>
        public string CurrentDate
        {
            get { return this.CUD; }
        }

        private string TD = string.Empty;
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get { return this.TD; }
        }
        /// <summary>
        /// Unlike the other three, NUM has no initializer, so Number can return null while ToString
        /// still writes "&lt;NUM&gt;&lt;/NUM&gt;".
        /// </summary>
        private string NUM;
        /// <summary>
        /// 当日交易节序
        /// </summary>
        public string Number
        {
            get { return NUM; }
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
            builder.Append("<CUT>" + CUT + "</CUT>");
            builder.Append("<CUD>" + CUD + "</CUD>");
            builder.Append("<TD>" + TD + "</TD>");
            builder.Append("<NUM>" + NUM + "</NUM>");
            return builder.ToString();
        }
    }
}
