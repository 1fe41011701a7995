/*
 * Holds the reply to a commodity_bid_query request. The reply has one result object and one list
 * of result entries, both behind read-only properties. ToString builds a display string: the
 * protocol-name header, then the result's text or a null marker, then each list entry's text in
 * index order.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO
{
    /// <summary>
    /// 卖出挂牌优先品种查询响应包。
    /// </summary>
    public class SellCommodityQueryResponseVO : ResponseVO
    {
        #region private members

        /// <summary>
        /// Neither field is assigned in this class; each stays null until filled from outside.
        /// </summary>
        private SellCommodityQueryResultVO RESULT;
        private SellCommodityQueryResultListVO RESULTLIST;

        #endregion

        #region public properties

        public SellCommodityQueryResultVO Result
        {
            get
            {
                return this.RESULT;
            }
        }

        public SellCommodityQueryResultListVO ResultList
        {
            get
            {
                return this.RESULTLIST;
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
            // A missing result is written as the marker "RESULT为null".
            if (RESULT != null)
            {
                strTemp.Append(RESULT.ToString());
            }
            else
            {
                strTemp.Append("RESULT为null");
            }
            // Only a null RESULTLIST produces the marker "RESULTLIST为null"; a null or empty
            // ResultCollection inside it adds nothing.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    // Entries are appended in index order with no separator, so three entries give
                    // three texts run together. Each entry must be non-null.
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        strTemp.Append(RESULTLIST.ResultCollection[i].ToString());
                    }
                }
            }
            else
            {
                strTemp.Append("RESULTLIST为null");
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
            // The protocol name is the text of the enum member commodity_bid_query.
            this.protocolName = EProtocolName.commodity_bid_query.ToString();
        }

        #endregion
    }

}
