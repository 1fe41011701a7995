/*
 * Collects the inputs of the issueget_labelled request (a user ID, a delivery apply ID, a
 * warehouse ID, a start number, an end number and a session ID) and renders them in ToString as
 * six tags after the protocol header. GetResponseVO pairs the request with
 * SaleGetLabelledResponseVO.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;


namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 可提仓单列表查询
    /// </summary>
    public class SalegetLabelledRequestVO : RequestVO
    {
        #region 私有成员
        private string U = string.Empty;
        private string DAI = string.Empty;
        private string WI = string.Empty;
        /// <summary>
        /// SN and EN back StartNO and EndNO as plain strings. Nothing here compares them, so an end
        /// below the start, or either one left empty, is sent unchanged.
        /// </summary>
        private string SN = string.Empty;
        private string EN = string.Empty;
        private string SI = string.Empty;
        #endregion

        #region 接口成员
        /// <summary>
        /// 申请ID
        /// </summary>
        public string DeliveryApplyID
        {
            get { return DAI; }
            set { DAI = value; }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseID
        {
            get { return WI; }
            set { WI = value; }
        }

        /// <summary>
        /// 起始证号
        /// </summary>
        public string StartNO
        {
            get { return SN; }
            set { SN = value; }
        }


        /// <summary>
        /// 截止证号
        /// </summary>
        public string EndNO
        {
            get { return EN; }
            set { EN = value; }
        }

        /// <summary>
        /// 会话ID
        /// </summary>
        public string SessionID
        {
            get { return SI; }
            set { SI = value; }
        }
        #endregion

        #region 工具名义

        /// <summary>
        /// 响应类型
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            // A new response object is created on each call.
            return new SaleGetLabelledResponseVO();
        }

        /// <summary>是否安全通讯
        /// </summary>
        public override bool IsSafeCommunicateUrl()
        {
            // Always returns true.
            return true;
        }

        /// <summary>设置协议名
        /// 
        /// </summary>
        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.issueget_labelled.ToString();
        }

        public override string ToString()
        {
            StringBuilder sbString = new StringBuilder();
            sbString.Append("##########" + protocolName + "##########\r\n");
            // U is written first, although DeliveryApplyID is the first property declared. The
            // output order U, DAI, WI, SN, EN, SI comes only from these calls.
            sbString.Append("<U>" + U + "</U>");
            sbString.Append("<DAI>" + DAI + "</DAI>");
            sbString.Append("<WI>" + WI + "</WI>");
            // StartNO "001" and EndNO "050" produce <SN>001</SN><EN>050</EN>, and the leading
            // zeros are kept because no number parsing takes place.
            sbString.Append("<SN>" + SN + "</SN>");
            sbString.Append("<EN>" + EN + "</EN>");
            sbString.Append("<SI>" + SI + "</SI>");

            return sbString.ToString();
        }
        #endregion
    }
}
