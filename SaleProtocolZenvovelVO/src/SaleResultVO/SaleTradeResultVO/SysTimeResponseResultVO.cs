/*
 * Carries the reply that reports system time. It holds a current time, a current date and a trade
 * date, initialised to string.Empty, plus a count NUM that has no initialiser. Each value is
 * exposed read-only as raw text, so no date or time parsing happens here. ToString prints all four
 * after the inherited codes.
 */
using System.Text;
namespace SaleProtocol.Zenvovel.VO.SaleResultVO.SaleTradeResultVO
{
    /// <summary>
    /// 通知系统时间应答。
    /// </summary>
    public class SysTimeResponseResultVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO
    {
        #region 字段定义
        /// <summary>当前时间。</summary>
        private string CUT = string.Empty;
        /// <summary>当前日期。</summary>
        private string CUD = string.Empty;
        /// <summary>交易日期。</summary>
        private string TD = string.Empty;
        /// <summary>交易次数。</summary>
        private string NUM;
        #endregion
        #region 属性
        /// <summary>
        /// 当前时间。
        /// </summary>
        public string CurrentTime
        {
            // The time is returned as stored text; callers must parse it in whatever format it
            // arrives.
            get { return CUT; }
        }
        /// <summary>
        /// 当前日期。
        /// </summary>
        public string CurrentDate
        {
            get { return CUD; }
        }
        /// <summary>
        /// 交易日期。
        /// </summary>
        public string TradeDate
        {
            get { return TD; }
        }
        /// <summary>
        /// 交易次数。
        /// </summary>
        public string Number
        {
            // NUM has no initialiser, so until assigned this returns null, while the other three
            // return string.Empty.
            get { return NUM; }
        }
        #endregion
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("<RETCODE>" + this.RETCODE + "</RETCODE>");
            stringBuilder.Append("<MESSAGE>" + this.MESSAGE + "</MESSAGE>");
            stringBuilder.Append("<CUT>" + CUT + "</CUT>");
            stringBuilder.Append("<CUD>" + CUD + "</CUD>");
            stringBuilder.Append("<TD>" + TD + "</TD>");
            // A null NUM prints as <NUM></NUM>.
            stringBuilder.Append("<NUM>" + NUM + "</NUM>");
            return stringBuilder.ToString();
        }
    }
}
