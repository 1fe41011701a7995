/*
 * Request object for the label sell-number query, carrying four string fields that ToString writes
 * as tag-wrapped text after a protocol-name banner. GetResponseVO pairs it with a new
 * LableSellNumQueryResponseVO. SetProtocolName uses lable_sell_num_query, the same name that
 * response class sets.
 */
using System.Text;
using UtilCommon;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class LableSellNumQueryRequestVO : RequestVO
    {
        private string U;
        private string COI;
        private string SI;
        private string LID;

        public override ResponseVO GetResponseVO()
        {
            return new LableSellNumQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.lable_sell_num_query.ToString();
        }

        public string UserID
        {
            get { return U; }
            set { U = value; }
        }

        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }

        /// <summary>
        /// SI is kept as text. Reading goes through ConvertType.StrToLong, and setting stores the
        /// long's decimal string, so 42 is held as "42".
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }

        public string LabelID
        {
            get { return LID; }
            set { LID = value; }
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("##########" + protocolName + "##########\r\n");
            sb.Append("<U>" + U + "</U>");
            sb.Append("<COI>" + COI + "</COI>");
            // This writes the raw SI string, so a SessionID that was never set prints as empty
            // tags, "<SI></SI>", because C# concatenates null as empty.
            sb.Append("<SI>" + SI + "</SI>");
            sb.Append("<LID>" + LID + "</LID>");
            return sb.ToString();
        }
    }
}
