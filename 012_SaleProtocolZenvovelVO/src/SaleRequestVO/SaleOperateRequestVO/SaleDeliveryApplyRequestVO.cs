using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 出库申请申请请求
    /// </summary>
    public class SaleDeliveryApplyRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        private string U = string.Empty;
        #region U
        /// <summary>
        /// 交易商ID
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        #endregion

        private string COI = string.Empty;
        #region COI
        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        #endregion

        private string WI = string.Empty;
        #region WI
        /// <summary>
        /// 指定库ID
        /// </summary>
        public string WarehouseID
        {
            get { return WI; }
            set { WI = value; }
        }
        #endregion

        private string DQ = string.Empty;
        #region DQ
        /// <summary>
        /// 出库数量
        /// </summary>
        public string DeliveryQty
        {
            get { return DQ; }
            set { DQ = value; }
        }
        #endregion

        private string DD = string.Empty;
        #region DD
        /// <summary>
        /// 出库日期20070502
        /// </summary>
        public string DeliveryDate
        {
            get { return DD; }
            set { DD = value; }
        }
        #endregion

        private string V = string.Empty;
        #region V
        /// <summary>
        /// 校验码
        /// </summary>
        public string VerifyCode
        {
            get { return V; }
            set { V = value; }
        }
        #endregion

        private string SI = string.Empty;
        #region SI
        /// <summary>
        /// 会话号
        /// </summary>
        public string SessionID
        {
            get { return SI; }
            set { SI = value; }
        }
        #endregion

        public override CommunicateInterface.Zenvovel.VO.XmlVO.ResponseVO GetResponseVO()
        {
            return new SaleDeliveryApplyResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            this.protocolName = EProtocolName.issue_delivery_apply.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // The tag order is U, COI, WI, DQ, DD, V, SI.
            builder.Append("##########" + this.protocolName + "##########\r\n");
            builder.Append("<U>" + U + "</U>");
            builder.Append("<COI>" + COI + "</COI>");
            builder.Append("<WI>" + WI + "</WI>");
            builder.Append("<DQ>" + DQ + "</DQ>");
            builder.Append("<DD>" + DD + "</DD>");
            builder.Append("<V>" + V + "</V>");
            builder.Append("<SI>" + SI + "</SI>");
            return builder.ToString();
        }
    }
}
