/*
 * Carries one report query for the sale_getselectnum_report_query protocol, holding only a user
 * code, a delivery-apply code and a session value. All three start as string.Empty and pass
 * through plain string properties without conversion, and ToString dumps them under a
 * protocol-name header.
 */
using CommunicateInterface.Zenvovel.VO.XmlVO;
using ReportProtocol.Zenvovel.VO.ReportResponseVO;

namespace ReportProtocol.Zenvovel.VO.ReportRequestVO
{
    /// <summary>
    /// web参数类，传给web端的TradeVO包
    /// </summary>
    public class SaleGetSelectnumReportQueryRequestVO : RequestVO
    {
        /// <summary>
        /// 用户代号
        /// </summary>
        private string U = string.Empty;
        /// <summary>
        /// 用户代号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        
        /// <summary>
        /// 进货方代号 DeliveryApplyID
        /// </summary>
        private string DAI = string.Empty;
        /// <summary>
        /// 进货方代号 DeliveryApplyID
        /// </summary>
        public string DeliveryApplyID
        {
            get { return DAI; }
            set { DAI = value; }
        }
        /// <summary>
        /// sessionID
        /// </summary>
        private string SI = string.Empty;
        /// <summary>
        /// sessionID
        /// </summary>
        public string SessionID
        {
            // Unlike the paged report requests, SessionID here is a string, stored and returned
            // unchanged.
            get { return SI; }
            set { SI = value; }
        }

        public override ResponseVO GetResponseVO()
        {
            // Returns a new SaleGetSelectnumReportQueryResponseVO on each call.
            return new SaleGetSelectnumReportQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // Stores the enum member name sale_getselectnum_report_query for the header.
            this.protocolName = EProtocolName.sale_getselectnum_report_query.ToString();
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("##########" + this.protocolName + "##########\r\n");
            // Output order is U, DAI, SI; because the fields start as string.Empty, an unset one
            // prints as an empty pair such as <DAI></DAI>.
            sb.Append("<U>" + this.U + "</U>");
            sb.Append("<DAI>" + this.DAI + "</DAI>");
            sb.Append("<SI>" + this.SI + "</SI>");
            return sb.ToString();
        }
    }
}
