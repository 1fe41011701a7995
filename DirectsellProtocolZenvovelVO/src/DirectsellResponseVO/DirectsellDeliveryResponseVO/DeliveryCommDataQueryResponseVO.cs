/*
 * Carries a dlvr_quotation reply as one single result and a result list, and renders both as text.
 * ToString prints a banner from protocolName, then the single result, then each list entry in
 * index order. A null marker replaces a missing result or list. SetProtocolName assigns the
 * dlvr_quotation name the banner shows.
 */
using System.Text;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellProtocol;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO
{
    /// <summary>
    /// 交收时查询交易品种行情出参
    /// </summary>
    public class DeliveryCommDataQueryResponseVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO
    {
       
        

        /// <summary>
        /// 交易结果VO集合
        /// </summary>
        private DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO.DeliveryCommDataQueryResultVO RESULT;
        /// <summary>
        /// The list is held apart from the single result; ToString prints both, with the single
        /// result always first.
        /// </summary>
        private DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO.DeliveryCommDataQueryResultListVO RESULTLIST;
        public DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO.DeliveryCommDataQueryResultVO Result
        {
            get{return RESULT;}
        }
        public DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO.DeliveryCommDataQueryResultListVO ResultList
        {
            get { return RESULTLIST; }
        }

        #region 初始化协议名列表函数

        /// <summary>
        /// 初始化协议名列表函数
        /// </summary>
        override protected void SetProtocolName()
        {

            protocolName = EProtocolName.dlvr_quotation.ToString();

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

            // Every piece after the banner line is appended with no separator, so the single
            // result's text and the first list entry run together.
            sb.Append("##########" + protocolName + "##########\r\n");

            if (RESULT != null)
            {
                sb.Append(RESULT.ToString());

            }
            else
            {
                sb.Append("RESULT为null");
            }

            // Only a null list prints a marker; a non-null list with a null ResultCollection, or
            // with zero entries, adds nothing. For example two entries print their texts back to
            // back.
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
    }
}
