/*
 * A request to look up the fee for turning a holding into points, keyed by a holding detail
 * number, with the user ID and session ID. The fields start as empty strings, so an unset value
 * produces an empty tag. Only the protocol name and response class set it apart from the apply
 * request.
 */
using System;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    /// <summary>
    /// 存货转积分费用查询请求VO
    /// </summary>
    public class HoldtoScoreFeeQueryRequestVO : RequestVO
    {
        private string U = String.Empty;
        private string HN = String.Empty;
        private string SI = String.Empty;

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }

        /// <summary>
        /// 持仓明细号
        /// </summary>
        public string HoldNum
        {
            set { HN = value; }
            get { return HN; }
        }

        /// <summary>
        /// SessionID
        /// </summary>
        public string SessionID
        {
            set { SI = value; }
            get { return SI; }
        }

        /// <summary>
        /// 获得相应的返回VO
        /// </summary>
        /// <returns>返回VO</returns>
        public override ResponseVO GetResponseVO()
        {
            // Supplies HoldtoScoreFeeQueryResponseVO, the fee query's response object.
            return new HoldtoScoreFeeQueryResponseVO();
        }

        /// <summary>
        /// 判断URL是否为合法的URL
        /// </summary>
        /// <returns>返回结果</returns>
        public override bool IsSafeCommunicateUrl()
        {
            // Always true, with no check of the URL.
            return true;
        }

        /// <summary>
        /// 根据具体请求VO名称获得其对应的协议名称
        /// </summary>
        protected override void SetProtocolName()
        {
            // holdtoscore_fee_query, as text, names the protocol in the header.
            protocolName = EProtocolName.holdtoscore_fee_query.ToString();
        }

        /// <summary>
        /// 重写ToString()方法
        /// </summary>
        /// <returns>返回数据</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // The output is a header with ten '#' on each side of the name plus CRLF, then the U,
            // HN and SI tags with no separator.
            sb.Append("##########" + this.protocolName + "##########\r\n");
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<HN>" + this.HN + "</HN>");
            sb.Append("<SI>" + this.SI + "</SI>");
            return sb.ToString();
        }
    }
}
