/*
 * Represents the consignment_query request, carrying a user, a commodity, a consignment price and
 * a session. The user, commodity and price stay strings exactly as the caller gives them, while
 * SessionID converts between long and text. GetResponseVO pairs the request with
 * ConsignmentQueryResponseVO, and ToString dumps the four tags.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    /// <summary>
    /// 可委托商品查询
    /// </summary>
    public class ConsignmentQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        string U;
        string COI;
        string CPR;
        string SI;

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            // A new ConsignmentQueryResponseVO is created on every call rather than cached.
            return new ConsignmentQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        #region IRequest 成员

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.consignment_query.ToString();
        }

        #endregion

        #region Set/Get构造
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        /// <summary>
        /// 委托价格
        /// </summary>
        public string ConsignmentPrice
        {
            // The price is kept as caller-supplied text with no numeric parsing, so its format
            // reaches ToString unchanged; for example, "12.50" prints as <CPR>12.50</CPR>.
            get { return CPR; }
            set { CPR = value; }
        }
        /// <summary>
        /// 会话ID
        /// </summary>
        public long SessionID
        {
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Output order is U, COI, CPR, SI, matching the field declarations.
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + U + "</U>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<CPR>" + CPR + "</CPR>");
            sb.Append("<SI>" + SI + "</SI>");
            return sb.ToString();
        }

        #endregion
    }
}
