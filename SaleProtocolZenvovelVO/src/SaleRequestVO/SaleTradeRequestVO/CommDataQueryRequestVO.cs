/*
 * Builds the commodity_data_query request: three private string fields back the properties,
 * GetResponseVO names the matching response type, and ToString renders a readable dump. Every
 * value is kept as text, so SessionID converts between long and string on each get and set.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    /// <summary>
    /// 分仓各商品数据更新查询
    /// </summary>
    public class CommDataQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        string U;
        string COI;
        string SI;

        /// <summary>
        /// Each call returns a new CommDataQueryResponseVO, so no response object is shared between
        /// calls.
        /// </summary>
        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new CommDataQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        #region IRequest 成员
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.commodity_data_query.ToString();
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
        /// 会话ID
        /// </summary>
        public long SessionID
        {
            // Stored as text: setting 12345 stores "12345". ToString emits that string unchanged,
            // and the getter turns it back into a long through StrToLong.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + U + "</U>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<SI>" + SI + "</SI>");
            return sb.ToString();
        }

        #endregion
    }
}
