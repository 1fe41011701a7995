/*
 * Builds the holddetail_query request from a user ID, an update time, a commodity ID and a session
 * number. GetResponseVO pairs it with HoldDetailResponseVO. ToString writes a protocol header line
 * and then the U, COI, UT and SI tags, which is not the field declaration order. Only the session
 * number is converted between long and text.
 */
using System.Linq;
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellTradeResponseVO;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellTradeRequestVO
{
    /// <summary>
    /// 用户持仓明细分析请求VO类
    /// </summary>
    public class HoldDetailQueryRequestVO : RequestVO
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// 更新时间
        /// </summary>
        private string UT;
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
            // Creates a new HoldDetailResponseVO on every call.
            return new HoldDetailResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Sets the protocol name from the holddetail_query enum member.
            this.protocolName = EProtocolName.holddetail_query.ToString();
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
        /// 更新时间
        /// </summary>
        public string UpdateTime
        {
            get { return UT; }
            // UpdateTime is raw text, passed through without parsing or formatting.
            set { UT = value; }
        }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            // The commodity ID is plain text, emitted under COI.
            set { COI = value; }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // Setting 5 stores "5"; the getter parses SI with ConvertType.StrToLong.
            set { SI = value.ToString(); }
        }

        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // Tags are written as U, COI, UT, SI regardless of field order. Any null field gives
            // an empty tag.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<COI>" + COI + "</COI>");
            xmlStr.Append("<UT>" + UT + "</UT>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            return xmlStr.ToString();
        }
    }
}
