/*
 * Carries a dlvr_order_query reply as one single result and a result list, and renders them as
 * text. ToString prints a banner from protocolName, then the single result or a null marker. It
 * then prints each entry of the list's ResultCollection, or a null marker for the list.
 * SetProtocolName assigns the dlvr_order_query name.
 */
using System.Text;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellProtocol;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO
{
    /// <summary>
    /// 查询订单出参
    /// </summary>
    public class DeliveryOrderQueryResponseVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO
    {
        /// <summary>
        /// Single result and result list of this reply; both start null and are reachable only
        /// through the read-only Result and ResultList properties.
        /// </summary>
        private DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO.DeliveryOrderQueryResultVO RESULT;
        private DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO.DeliveryOrderQueryResultListVO RESULTLIST;
        public DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO.DeliveryOrderQueryResultVO Result
        {
            get{return RESULT;}
        }
        
        public DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO.DeliveryOrderQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        /// <summary>
        /// 以一种较清晰的方式显示，结果格式：对象自身状态值
        /// </summary>
        /// <returns>result</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("##########" + protocolName + "##########\r\n");

            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());

            }
            else
            {
                sb.Append("RESULT为null");
            }

            // A list with a null ResultCollection is skipped silently, unlike a null list, which
            // prints the RESULTLIST marker; an empty collection also adds nothing.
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

        #region 初始化协议名列表函数

        /// <summary>
        /// 初始化协议名列表函数
        /// </summary>
        override protected void SetProtocolName()
        {

            protocolName = EProtocolName.dlvr_order_query.ToString();

        }
        #endregion
    }
}
