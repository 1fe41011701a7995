/*
 * Carries a delist_order reply as a single result and renders it as text. ToString prints a banner
 * from protocolName followed by the result's own text, or a null marker when there is no result.
 * SetProtocolName assigns the delist_order name used in that banner.
 */
using System.Text;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellDeliveryResultListVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO;
using DirectsellProtocol;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO
{
    /// <summary>
    /// 撤单出参
    /// </summary>
    public class DelistOrderResponseVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO
    {
       
       

        /// <summary>
        /// 交易结果VO集合
        /// </summary>
        private DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO.DelistOrderResultVO RESULT;
        public DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellDeliveryResultVO.DelistOrderResultVO Result
        {
            get{return RESULT;}
        }
        


        #region 用于返回构造好的XML格式字符串

        /// <summary>
        /// 以一种较清晰的方式显示，结果格式：对象自身状态值
        /// </summary>
        /// <returns>result</returns>

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // The banner line ends in CRLF, while the result text after it gets no line break of
            // its own; a null protocolName concatenates as an empty string.
            sb.Append("##########" + protocolName + "##########\r\n");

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
        #region 初始化协议名列表函数

        /// <summary>
        /// 初始化协议名列表函数
        /// </summary>
        override protected void SetProtocolName()
        {

            protocolName = EProtocolName.delist_order.ToString();

        }
        #endregion
    }
}
