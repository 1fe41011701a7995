/*
 * Holds the reply to a market_info_query request as a single result object behind a read-only
 * property. ToString prints the protocol-name header and then the result's text, or a marker when
 * the result is null.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO
{
    /// <summary>
    /// 市场信息查询响应包。
    /// </summary>
    public class MarketInfoQueryResponseVO : ResponseVO
    {
        #region private members

        /// <summary>
        /// RESULT is not assigned anywhere in this class, so Result returns null until the field is
        /// filled from outside.
        /// </summary>
        private MarketInfoQueryResultVO RESULT;

        #endregion

        #region public properties

        public MarketInfoQueryResultVO Result
        {
            get
            {
                return this.RESULT;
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
            // The null branch writes "RESULT为null", so a reply without a result is still visible
            // in the output.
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
            // Uses the enum member name market_info_query, as text, as the protocol name.
            this.protocolName = EProtocolName.market_info_query.ToString();
        }

        #endregion
    }

}
