/*
 * Builds the commodity_query request from a user ID, a commodity ID, an update time and a session
 * number. GetResponseVO pairs it with a new CommodityQueryResponseVO. ToString writes a protocol
 * header line, then the U, COI, UT and SI tags in that order. The session number is the only
 * converted field: it is a long on the property and text in the field.
 */
using System.Linq;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 商品信息分析请求VO类
    /// </summary>
    public class CommodityQueryRequestVO : RequestVO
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
        /// 更新时间
        /// </summary>
        private string UT;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;

        public override ResponseVO GetResponseVO()
        {
            // A fresh CommodityQueryResponseVO is created on each call.
            return new CommodityQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Stores the enum member name as the protocol name used in the ToString header.
            this.protocolName = EProtocolName.commodity_query.ToString();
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
            set { COI = value; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime
        {
            get { return UT; }
            // UpdateTime is stored as raw text and never parsed, so whatever format the caller
            // supplies is sent as is.
            set { UT = value; }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // Setting 1001 stores "1001"; the getter converts back with ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // Fields are appended in the order U, COI, UT, SI. A null field becomes an empty tag.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<COI>" + COI + "</COI>");
            xmlStr.Append("<UT>" + UT + "</UT>");
            xmlStr.Append("<SI>" + SI + "</SI>");

            return xmlStr.ToString();
        }
    }
}
