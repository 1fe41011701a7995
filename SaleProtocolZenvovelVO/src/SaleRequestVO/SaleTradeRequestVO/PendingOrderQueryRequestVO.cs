/*
 * Carries a my_pending_order_query request, selected by commodity, buy/sell side, a start and end
 * number and a snapshot time, and renders it as tagged text. It has no user or session fields.
 * Only BuySell is numeric and converts through StrToShort on read; the rest are passed through as
 * strings. GetResponseVO returns a new PendingQueryResponseVO, and ToString writes COI, BS, SN,
 * EN, ST in declaration order.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class PendingOrderQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// All fields start null and render as empty tags until set.
        /// </summary>
        private string COI;
        #region COI
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        private string BS;
        #region BS
        public short BuySell
        {
            // Setting BuySell to 1 stores "1". Reading parses BS with StrToShort.
            get { return UtilCommon.ConvertType.StrToShort(BS); }
            set { BS = value.ToString(); }
        }
        #endregion

        private string SN;
        #region SN
        /// <summary>
        /// StartNO and EndNO are kept as strings, not numbers, so they are sent exactly as given
        /// with no range check between them.
        /// </summary>
        public string StartNO
        {
            get { return SN; }
            set { SN = value; }
        }
        #endregion

        private string EN;
        #region EN
        public string EndNO
        {
            get { return EN; }
            set { EN = value; }
        }
        #endregion

        private string ST;
        #region ST
        /// <summary>
        /// SnapshotsTime is passed through unchanged, with no time parsing.
        /// </summary>
        public string SnapshotsTime
        {
            get { return ST; }
            set { ST = value; }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.PendingQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.my_pending_order_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            // The tag order matches the order the fields are declared in.
            builder.Append("<COI>" + this.COI + "</COI>");
            builder.Append("<BS>" + this.BS + "</BS>");
            builder.Append("<SN>" + this.SN + "</SN>");
            builder.Append("<EN>" + this.EN + "</EN>");
            builder.Append("<ST>" + this.ST + "</ST>");
            return builder.ToString();
        }
    }
}
