/*
 * Carries a breed_prop_query reply as one single result and a result list, and renders both as
 * readable text. ToString prints a banner from protocolName, then the single result, then each
 * entry of the list's ResultCollection in index order. A null marker stands in for a missing
 * result or list. SetProtocolName assigns the breed_prop_query name that the banner shows.
 */
using System.Text;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellProtocol;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO
{
    /// <summary>
    /// 单结果出参 
    /// </summary>
    public class BreedPropQueryResponseVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO
    {
        /// <summary>
        /// 交易结果VO集合
        /// </summary>
        private BreedPropQueryResultVO RESULT;
        /// <summary>
        /// Returns the held object itself, so callers share it with this response; it is null until
        /// the field is assigned.
        /// </summary>
        public BreedPropQueryResultVO Result
        {
            get{return RESULT;}
        }

        private BreedPropQueryResultListVO RESULTLIST;
        public BreedPropQueryResultListVO ResultList
        {
            get{return RESULTLIST;}
        }
       

        #region 用于返回构造好的XML格式字符串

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

            // A null list prints the RESULTLIST marker, but a list whose ResultCollection is null
            // prints nothing, so those two cases differ in the output.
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
        #region 初始化协议名列表函数

        /// <summary>
        /// 初始化协议名列表函数
        /// </summary>
        override protected void SetProtocolName()
        {

            protocolName = EProtocolName.breed_prop_query.ToString();

        }
        #endregion
    }
}
