/*
 * Holds the reply to an order withdrawal and adds the failed order number to the inherited RETCODE
 * and MESSAGE in its XML form.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO
{
    /// <summary>
    /// 撤单响应VO
    /// </summary>
    public class OrderWithDrawResultVO : ResultVO
    {
        /// <summary>
        /// Empty by default; ErrorOrderNO and the EON element reflect only what has been stored in
        /// it.
        /// </summary>
        private string EON = string.Empty;
        /// <summary>
        /// 失败的订单号
        /// </summary>
        public string ErrorOrderNO
        {
            get { return this.EON; }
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
            builder.Append("<EON>" + EON + "</EON>");
            return builder.ToString();
        }
    }
}
