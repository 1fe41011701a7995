/*
 * Carries the parameters of a holdings summary query for hold_query and renders them as tagged
 * text. Its fields and serialisation match the holding-detail request: null-initialised strings,
 * with SessionID stored as text and exposed as a long. GetResponseVO returns a new
 * HoldSumQueryResponseVO. ToString emits U, COI, UT and SI after the header line.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class HoldSumQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Fields start null. Concatenation renders a null as nothing, so the tag is still written.
        /// </summary>
        private string U;
        #region U
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        private string UT;
        #region UT
        public string UpdateTime
        {
            get { return UT; }
            set { UT = value; }
        }
        #endregion

        private string COI;
        #region COI
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        private string SI;
        #region SI
        public long SessionID
        {
            // Setting 7 stores "7". The getter parses SI back through StrToLong each time it is
            // read.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.HoldSumQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Only this protocol name and the response type distinguish this request from the
            // holding-detail query.
            this.protocolName = EProtocolName.hold_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            builder.Append("<U>" + this.U + "</U>");
            // As in the detail query, COI comes before UT in the output.
            builder.Append("<COI>" + this.COI + "</COI>");
            builder.Append("<UT>" + this.UT + "</UT>");
            builder.Append("<SI>" + this.SI + "</SI>");
            return builder.ToString();
        }
    }
}
