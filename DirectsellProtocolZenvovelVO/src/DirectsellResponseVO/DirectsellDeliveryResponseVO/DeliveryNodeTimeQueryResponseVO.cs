/*
 * Carries a dlvr_time_query reply as one single result and a result list, and renders both as
 * readable text. ToString builds a banner from protocolName and appends the single result or its
 * null marker. It then appends each ResultCollection entry in index order, or the list's null
 * marker. SetProtocolName assigns the dlvr_time_query name that the banner shows.
 */
using System.Text;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellProtocol;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO
{
    /// <summary>
    /// 查询交收时间出参
    /// </summary>
    public class DeliveryNodeTimeQueryResponseVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO
    {
        
       

        /// <summary>
        /// 交易结果VO集合
        /// </summary>
        private DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO.DeliveryNodeTimeQueryResultVO RESULT;
        /// <summary>
        /// Exposed through ResultList; within this class ToString is the only member that walks its
        /// entries.
        /// </summary>
        private DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO.DeliveryNodeTimeQueryResultListVO RESULTLIST;
        public DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO.DeliveryNodeTimeQueryResultVO Result
        {
            get{return RESULT;}
        }

        public DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO.DeliveryNodeTimeQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        #region 初始化协议名列表函数

        /// <summary>
        /// 初始化协议名列表函数
        /// </summary>
        override protected void SetProtocolName()
        {

            protocolName = EProtocolName.dlvr_time_query.ToString();

        }
        #endregion

        #region 用于返回构造好的XML格式字符串

        /// <summary>
        /// 以一种较清晰的方式显示，结果格式：对象自身状态值
        /// </summary>
        /// <returns>result</returns>

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // The banner holds the one line break in the output; everything after it, including
            // each list entry, is concatenated without separators.
            sb.Append("##########" + protocolName + "##########\r\n");

            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());

            }
            else
            {
                sb.Append("RESULT为null");
            }

            if (RESULTLIST != null)
            {
                if (RESULTLIST.ResultCollection != null)
                {
                    // Count is read again on each pass and each entry is printed through its own
                    // ToString, so the output follows collection order.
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
    }
}
