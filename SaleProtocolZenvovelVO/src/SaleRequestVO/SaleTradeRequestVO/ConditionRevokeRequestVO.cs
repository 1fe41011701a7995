/*
 * A request to cancel a conditional order by its number, with user, customer and session. Values
 * are kept as string fields that start null. ConditionOrderNo and SessionID store a long's text on
 * set and parse it back on get. ToString writes the header line and four tags in fixed order.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    /// <summary>
    /// 条件单撤销
    /// </summary>
    public class ConditionRevokeRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        string U;
        string CUSTOMER_ID;
        string ORDER_NO;
        string SESSION_ID;

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            // Pairs this cancel request with ConditionRevokeResponseVO.
            return new ConditionRevokeResponseVO();
        }
        public override bool IsSafeCommunicateUrl()
        {
            // Always true; the URL is not checked.
            return true;
        }
        #region IRequest 成员
        protected override void SetProtocolName()
        {
            // Uses conditionorder_wd, which is distinct from the conditionorder name of the add
            // request.
            protocolName = EProtocolName.conditionorder_wd.ToString();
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
        /// 客户代码
        /// </summary>
        public string CustomerID
        {
            get { return CUSTOMER_ID; }
            set { CUSTOMER_ID = value; }
        }
        /// <summary>
        /// 条件单号
        /// </summary>
        public long ConditionOrderNo
        {
            get { return UtilCommon.ConvertType.StrToLong(ORDER_NO); }
            // e.g. 1024 is stored as "1024" and written as <ORDER_NO>1024</ORDER_NO>.
            set { ORDER_NO = value.ToString(); }
        }
        /// <summary>
        /// 会话ID
        /// </summary>
        public long SessionID
        {
            get { return UtilCommon.ConvertType.StrToLong(SESSION_ID); }
            set { SESSION_ID = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Unset fields are null and come out as empty tags, e.g. <CUSTOMER_ID></CUSTOMER_ID>.
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + U + "</U>");
            sb.Append("<CUSTOMER_ID>" + CUSTOMER_ID + "</CUSTOMER_ID>");
            sb.Append("<ORDER_NO>" + ORDER_NO + "</ORDER_NO>");
            sb.Append("<SESSION_ID>" + SESSION_ID + "</SESSION_ID>");
            return sb.ToString();
        }

        #endregion
    }
}
