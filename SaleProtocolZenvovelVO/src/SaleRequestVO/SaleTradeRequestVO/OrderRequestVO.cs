/*
 * Collects the fields of an order submission for the order protocol and renders them as tagged
 * text. Each value is kept as a string. BuySell, TransactionType, OrderPrice, OrderQuantity,
 * SessionID and OrderType are exposed as numbers and converted on every read and write through
 * UtilCommon.ConvertType, while PendingNO, CommodityID and TimeConsuming are passed through
 * unchanged. GetResponseVO returns a new OrderResponseVO. ToString emits the tags in its own fixed
 * order, which differs from the declaration order.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class OrderRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Fields start null, and concatenation renders each unset one as an empty tag pair.
        /// </summary>
        private string U;
        #region U
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        private string PN;
        #region PN
        public string PendingNO
        {
            get { return PN; }
            set { PN = value; }
        }
        #endregion
        private string BS;
        #region BS
        public short BuySell
        {
            // BuySell is stored as the short's decimal text: setting 2 stores "2", and StrToShort
            // parses it back when read.
            get { return UtilCommon.ConvertType.StrToShort(BS); }
            set { BS = value.ToString(); }
        }
        #endregion

        private string OC;
        #region OC
        public int TransactionType
        {
            // TransactionType is an int whose backing field is OC. Setting 1 stores "1" there, and
            // the value appears in the output as the OC tag.
            get { return UtilCommon.ConvertType.StrToInt(OC); }
            set { OC = value.ToString(); }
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

        private string OP;
        #region OP
        public double OrderPrice
        {
            get { return UtilCommon.ConvertType.StrToDouble(OP); }
            // double.ToString() formats with the current culture, so 12.5 is stored as "12.5" in
            // some cultures and "12,5" in others. The stored text is then both sent and parsed
            // back by StrToDouble.
            set { OP = value.ToString(); }
        }
        #endregion

        private string OQ;
        #region OQ
        public long OrderQuantity
        {
            // OrderQuantity round-trips through text: setting 100 stores "100".
            get { return UtilCommon.ConvertType.StrToLong(OQ); }
            set { OQ = value.ToString(); }
        }
        #endregion

        private string TI;
        #region TI
        public string TimeConsuming
        {
            get { return TI; }
            set { TI = value; }
        }
        #endregion

        private string SI;
        #region SI
        public long SessionID
        {
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        private string OPT;
        #region OPT
        public short OrderType
        {
            // OrderType is backed by OPT, and that tag is written last in the output.
            get { return UtilCommon.ConvertType.StrToShort(OPT);}
            set { OPT = value.ToString(); }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.OrderResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.order.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            // The tag order is U, PN, COI, BS, OP, OQ, OC, TI, SI, OPT, so BS comes after COI and
            // OC comes after OQ.
            builder.Append("<U>" + this.U + "</U>");
            builder.Append("<PN>" + this.PN + "</PN>");
            builder.Append("<COI>" + this.COI + "</COI>");
            builder.Append("<BS>" + this.BS + "</BS>");
            builder.Append("<OP>" + this.OP + "</OP>");
            builder.Append("<OQ>" + this.OQ + "</OQ>");
            builder.Append("<OC>" + this.OC + "</OC>");
            builder.Append("<TI>" + this.TI + "</TI>");
            builder.Append("<SI>" + this.SI + "</SI>");
            builder.Append("<OPT>" + this.OPT + "</OPT>");
            return builder.ToString();
        }
    }
}
