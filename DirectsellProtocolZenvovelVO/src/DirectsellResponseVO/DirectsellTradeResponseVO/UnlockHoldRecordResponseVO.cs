/*
 * Carries an unlock_hold_record reply as a single result and renders it as text. ToString writes a
 * banner from protocolName followed by the result's text or a null marker. SetProtocolName assigns
 * the unlock_hold_record name the banner shows.
 */
using System.Text;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultVO.DirectsellTradeResultVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResultListVO.DirectsellTradeResultListVO;
using DirectsellProtocol;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO
{
    /// <summary>
    /// 库存成交出参
    /// </summary>
    public class UnlockHoldRecordResponseVO : CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO
    {
       

        /// <summary>
        /// 交易结果VO集合
        /// </summary>
        private UnlockHoldRecordResultVO RESULT;
        /// <summary>
        /// Read-only access to the held result; it is null until the field is assigned.
        /// </summary>
        public UnlockHoldRecordResultVO Result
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

            // The banner ends in CRLF, and the result text is appended right after it with no
            // separator or trailing line break.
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

            protocolName = EProtocolName.unlock_hold_record.ToString();

        }
        #endregion
    }
}
