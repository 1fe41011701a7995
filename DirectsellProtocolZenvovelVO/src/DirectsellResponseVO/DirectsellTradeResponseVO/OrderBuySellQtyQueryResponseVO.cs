/*
 * Holds the reply to a query_buyorsell_quantity request as a single result object. Unlike the
 * read-only properties elsewhere, Result here can also be written by callers. ToString prints the
 * protocol-name header and then the result's text, or a marker when the result is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO
{
    /// <summary>
    /// 挂买卖量查询响应包。
    /// </summary>
    public class OrderBuySellQtyQueryResponseVO : ResponseVO
    {
        #region private members

        /// <summary>
        /// Starts as null and is replaced whenever the Result setter runs.
        /// </summary>
        private OrderBuySellQtyQueryResultVO RESULT;

        #endregion

        #region public properties

        public OrderBuySellQtyQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
            // Any value is accepted, including null. A null value makes ToString print the marker
            // instead of result text.
            set
            {
                this.RESULT = value;
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// 对象转换成字符串
        /// </summary>
        public override string ToString()
        {
            StringBuilder strTemp = new StringBuilder();
            strTemp.Append("##########" + this.protocolName + "##########\r\n");
            // With no result, the marker "RESULT为null" follows the header.
            if (RESULT != null)
            {
                strTemp.Append(RESULT.ToString());
            }
            else
            {
                strTemp.Append("RESULT为null");
            }
            return strTemp.ToString();
        }
        #endregion

        #region protected methods

        /// <summary>
        /// 设置协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // The protocol name is the text of the enum member query_buyorsell_quantity.
            this.protocolName = EProtocolName.query_buyorsell_quantity.ToString();
        }

        #endregion
    }
}
