/*
 * Builds the commodity_data_query request from a user ID, a commodity ID and a session number.
 * GetResponseVO pairs it with CommDataQueryResponseVO. ToString writes a protocol header line
 * followed by the U, COI and SI tags.
 */
using System.Linq;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 商品行情分析请求VO类
    /// </summary>
    public class CommDataQueryRequestVO : RequestVO
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// 商品编号
        /// </summary>
        private string COI;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;

        public override ResponseVO GetResponseVO()
        {
            // Every call returns a new CommDataQueryResponseVO instance.
            return new CommDataQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Sets the inherited protocol name from the enum member, which also appears in the
            // ToString header.
            this.protocolName = EProtocolName.commodity_data_query.ToString();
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
        public string CommodityID
        {
            get { return COI; }
            // The commodity ID is plain text and is emitted under the COI tag.
            set { COI = value; }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // The session number is held as text; setting 42 stores "42", and reading parses it
            // back through ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // Unset string fields concatenate as empty text, producing empty tags such as
            // <COI></COI>.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<COI>" + COI + "</COI>");
            xmlStr.Append("<SI>" + SI + "</SI>");

            return xmlStr.ToString();
        }
    }
}
