/*
 * Builds the order_dlvrprop_query request from a user ID, an order number (held in DAI) and a
 * session number. GetResponseVO supplies the matching OrderDeliveryPropQueryResponseVO. ToString
 * renders a protocol header line followed by the tagged field text.
 */
using System.Linq;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO
{
    /// <summary>
    /// 订单交割属性分析请求VO类
    /// </summary>
    public class OrderDeliveryPropQueryRequestVO : RequestVO
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// 商品编号
        /// </summary>
        private string DAI;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;

        /// <summary>
        /// Creates a new response object on every call, so no response state is shared between
        /// requests.
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            return new OrderDeliveryPropQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        /// <summary>
        /// Stores the enum member's name as the inherited protocol name; ToString prints it in the
        /// header line.
        /// </summary>
        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.order_dlvrprop_query.ToString();
        }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string OrderNO
        {
            // OrderNO reads and writes the DAI field, so the order number travels under the DAI
            // tag.
            get { return DAI; }
            set { DAI = value; }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // The value is stored as text: setting 12345 stores "12345", which ToString emits as
            // <SI>12345</SI>. The getter parses it back through ConvertType.StrToLong on each
            // read.
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            // The header is the protocol name between two runs of ten '#' characters, ending in
            // CRLF. Null fields concatenate as empty text, so an unset U gives <U></U>.
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<DAI>" + DAI + "</DAI>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            return xmlStr.ToString();
        }
    }
}
