/*
 * Carries the parameters of a holding-detail query for the holddetail_query protocol and renders
 * them as tagged text. The backing fields are not initialised, so they stay null until set.
 * SessionID is exposed as a long but stored as text. GetResponseVO returns a new
 * HoldDetailResponseVO, and ToString writes U, COI, UT, SI in that order, which differs from the
 * order the fields are declared in.
 */
using System.Text;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleTradeRequestVO
{
    public class HoldDetailQueryRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Unlike the operate requests, these fields start null. String concatenation treats null
        /// as empty, so an unset field still renders as &lt;U&gt;&lt;/U&gt;.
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
            // SessionID converts on every access: setting 1024 stores "1024" in SI, and reading
            // parses SI through StrToLong.
            get { return UtilCommon.ConvertType.StrToLong(SI); }
            set { SI = value.ToString(); }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO.HoldDetailResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.holddetail_query.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(("##########" + this.protocolName) + "##########\r\n");
            builder.Append("<U>" + this.U + "</U>");
            // COI is written before UT here, so the tag order does not follow the declaration
            // order.
            builder.Append("<COI>" + this.COI + "</COI>");
            builder.Append("<UT>" + this.UT + "</UT>");
            builder.Append("<SI>" + this.SI + "</SI>");
            return builder.ToString();
        }
    }
}
