/*
 * Keeps the current order quantity total as text behind a long property that parses on get and
 * formats on set. ToString emits it as Q after RETCODE and MESSAGE.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 委托买卖量查询响应VO
    /// </summary>
    public class OrderBuySellQtyQueryResultVO : ResultVO
    {
        /// <summary>
        /// Null until the setter or other code assigns it.
        /// </summary>
        private string Q;
        /// <summary>
        /// 当前合计量
        /// </summary>
        public long Quantity
        {
            get { return ConvertType.StrToLong(this.Q); }
            // Stores the decimal text of the long, so setting 1200 makes ToString emit
            // "<Q>1200</Q>".
            set { this.Q = value.ToString(); }
        }

        /// <summary>
        /// 转换成XML串
        /// </summary>
        /// <returns>XML串</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            builder.Append("<Q>" + Q + "</Q>");
            return builder.ToString();
        }
    }
}
