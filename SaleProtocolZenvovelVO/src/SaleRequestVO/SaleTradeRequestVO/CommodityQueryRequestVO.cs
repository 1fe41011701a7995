/*
 * Describes the commodity_query request, which adds a commodity and an update time to the user and
 * session that the other requests here carry. Three values stay plain strings, and only SessionID
 * is typed, converting between long and text. GetResponseVO pairs it with
 * CommodityQueryResponseVO, and ToString lists the four tags in field order.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    /// <summary>
    /// 会员可用市场商品查询
    /// </summary>
    public class CommodityQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        string U;
        string COI;
        string UT;
        string SI;

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new CommodityQueryResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }
        #region IRequest 成员
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.commodity_query.ToString();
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
        /// 更新时间
        /// </summary>
        public string UpdateTime
        {
            // Unlike ConditionOrderQueryRequestVO, where UT is exposed as a long, here the update
            // time passes through as an unparsed string.
            get { return UT; }
            set { UT = value; }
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
            // Tags appear in the order U, COI, UT, SI, and an unset field still prints its empty
            // tag pair.
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + U + "</U>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<UT>" + UT + "</UT>");
            sb.Append("<SI>" + SI + "</SI>");
            return sb.ToString();
        }

        #endregion
    }
}
