/*
 * Carries a trade_query request that pages through trades using the last trade ID and a record
 * count, and renders it as tagged text. LastTradeID, RecordCount and SessionID are exposed as
 * longs but kept as decimal strings, converted through StrToLong on read. GetResponseVO returns a
 * new TradeDetailQueryResponseVO. ToString writes U, LTI, RECCNT, SI after the header line.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class TradeDetailQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Fields start null, so each unset value still renders as an empty tag pair.
        /// </summary>
        private string U;
        #region U
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        private string LTI;
        #region LTI
        public long LastTradeID
        {
            // Setting 5000 stores "5000" in LTI, and reading parses it back with StrToLong.
            get { return UtilCommon.ConvertType.StrToLong(LTI); }
            set { LTI = value.ToString(); }
        }
        #endregion

        private string RECCNT;
        #region RECCNT
        public long RecordCount
        {
            // RecordCount is backed by RECCNT, and the output uses that name as its tag.
            get { return UtilCommon.ConvertType.StrToLong(RECCNT); }
            set { RECCNT = value.ToString(); }
        }
        #endregion

        private string SI;
        #region SI
        public long SessionID
        {
            // SessionID converts the same way: setting 3 stores "3".
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.TradeDetailQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.trade_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            builder.Append("<U>" + this.U + "</U>");
            // LTI comes before RECCNT in the output, and both come after U.
            builder.Append("<LTI>" + this.LTI + "</LTI>");
            builder.Append("<RECCNT>" + this.RECCNT + "</RECCNT>");
            builder.Append("<SI>" + this.SI + "</SI>");
            return builder.ToString();
        }
    }
}
