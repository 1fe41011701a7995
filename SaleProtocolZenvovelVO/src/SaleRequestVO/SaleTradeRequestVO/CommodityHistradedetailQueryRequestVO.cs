/*
 * Carries the sale_detail_query request with a user and a session stored as strings. GetResponseVO
 * names CommodityHistradedetailQueryResponseVO as the type that receives the reply, and ToString
 * prints a header and the two tags.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    /// <summary>
    /// 销售情况查询(明细)
    /// </summary>
    public class CommodityHistradedetailQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        string U;
        string SI;

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new CommodityHistradedetailQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        #region IRequest 成员
        protected override void SetProtocolName()
        {
            // The enum member name becomes the protocol string, so renaming sale_detail_query
            // changes the name this request carries.
            protocolName = EProtocolName.sale_detail_query.ToString();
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
            // The header line ends with \r\n, while the field tags follow on one line with no
            // separators, for example <U>a</U><SI>7</SI>.
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + U + "</U>");
            sb.Append("<SI>" + SI + "</SI>");
            return sb.ToString();
        }

        #endregion
    }
}
