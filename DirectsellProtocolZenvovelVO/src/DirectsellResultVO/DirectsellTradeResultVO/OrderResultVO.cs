/*
 * Represents an order reply holding order number, order time and elapsed time as empty-initialized
 * strings that only getters expose. ToString appends them after RETCODE and MESSAGE as ON, OT and
 * TR elements.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 委托响应VO
    /// </summary>
    public class OrderResultVO : ResultVO
    {
        /// <summary>
        /// With no public writer, OrderNO returns the empty string until the field receives a
        /// value.
        /// </summary>
        private string ON = string.Empty;
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNO
        {
            get { return this.ON; }
        }

        private string OT = string.Empty;
        /// <summary>
        /// 订单时间
        /// </summary>
        public string OrderTime
        {
            get { return this.OT; }
        }

        private string TR = string.Empty;
        /// <summary>
        /// 订单耗时
        /// </summary>
        public string OrderTimeConsuming
        {
            get { return this.TR; }
        }

        /// <summary>
        /// 转化为XML串
        /// </summary>
        /// <returns>XML串</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("<RETCODE>" + RETCODE + "</RETCODE>");
            builder.Append("<MESSAGE>" + MESSAGE + "</MESSAGE>");
            // For ON "N9", OT "t1" and TR "3" these lines add "<ON>N9</ON><OT>t1</OT><TR>3</TR>";
            // empty fields give empty elements.
            builder.Append("<ON>" + ON + "</ON>");
            builder.Append("<OT>" + OT + "</OT>");
            builder.Append("<TR>" + TR + "</TR>");
            return builder.ToString();
        }
    }
}
