/*
 * Response objects for the pending order and historical closing price queries, each wrapping the
 * result objects for its protocol. The GetResponseVO method of a request creates one of these, and
 * each class sets the same protocol name as its request, so the two print matching headers.
 * ToString prints the header and then the nested results, writing a marker text in place of any
 * result that is null.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using Directsell.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;

namespace Directsell.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO
{
    public class PendingOrderQueryResponseVO : ResponseVO
    {
        /// <summary>
        /// Starts null and is filled only through the public Result setter.
        /// </summary>
        private PendingOrderQueryResultVO RESULT = null;  //返回结构

        #region Return member variables
        /// <summary>
        /// 返回参数--返回结构 
        /// </summary>
        public PendingOrderQueryResultVO Result
        {
            get { return RESULT; }
            set { RESULT = value; }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            // A missing result does not throw; the marker text RESULT为null is printed in its
            // place.
            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }
            return sb.ToString();
        }
        #endregion

        #region SetProtocolName
        protected override void SetProtocolName()
        {
            protocolName = DirectsellProtocol.Zenvovel.VO.EProtocolName.pending_order_query.ToString();
        }
        #endregion
    }

    public class CommodityHispriceQueryResponseVO : ResponseVO
    {
        private CommodityHispriceQueryResultVO RESULT = null;    //返回结构
        /// <summary>
        /// Holds the records for each day. Unlike PendingOrderQueryResponseVO, both properties here
        /// are get-only, and nothing in this class assigns either field.
        /// </summary>
        private Directsell.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO.CommodityHispriceQueryResultListVO RESULTLIST = null;    //返回结构

        #region Return member variables
        /// <summary>
        /// 返回参数--返回结构 
        /// </summary>
        public CommodityHispriceQueryResultVO Result
        {
            get { return RESULT; }
        }

        public Directsell.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO.CommodityHispriceQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }
        #endregion

        #region ToString
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());
            }
            else
            {
                sb.Append("RESULT为null");
            }

            // A null list prints the marker RESULTLIST为null, but a list whose ResultCollection is
            // null prints nothing at all. Otherwise the tags of each record are appended in order,
            // so two days give two <P><D><Q> groups back to back.
            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    for (int i = 0; i < RESULTLIST.ResultCollection.Count; i++)
                    {
                        sb.Append(RESULTLIST.ResultCollection[i].ToString());
                    }
                }

            }
            else
            { 
                sb.Append("RESULTLIST为null");
            }

            return sb.ToString();
        }
        #endregion

        #region SetProtocolName
        protected override void SetProtocolName()
        {
            protocolName = DirectsellProtocol.Zenvovel.VO.EProtocolName.commodity_hisprice_query.ToString();
        }
        #endregion
    }
}
