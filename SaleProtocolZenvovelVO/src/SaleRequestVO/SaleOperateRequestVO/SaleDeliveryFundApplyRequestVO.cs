/*
 * Holds the fields of a delivery fund application as strings and serializes them into one text
 * message. The field set is smaller than the plain delivery application: there is no verify code,
 * pick-up person, invoice, remarks, receiver, detailed address or phone, and each of the three
 * delivery groups has only a district ID and a quantity. Every field starts as an empty string.
 * ToString writes a header from protocolName, which SetProtocolName must have assigned first, and
 * then one tag per field. GetResponseVO pairs the request with SaleDeliveryFundApplyResponseVO.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 出库申请申请请求
    /// </summary>
    public class SaleDeliveryFundApplyRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// Every backing field is initialised to string.Empty, so an unset property serializes as
        /// an empty tag rather than being dropped.
        /// </summary>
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

        /// <summary>
        /// The quantity is text and is not parsed. This class also does not compare it with DQ1 to
        /// DQ3.
        /// </summary>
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

        /// <summary>
        /// This class does not check DT against the address groups. All six group tags are written
        /// for either delivery type.
        /// </summary>
        private string DT = string.Empty;
        #region DT
        /// <summary>
        /// 提货方式（0 自提，1 配送）
        /// </summary>
        public string DeliveryType
        {
            get { return DT; }
            set { DT = value; }
        }
        #endregion

        private string SUI = string.Empty;
        #region SUI
        /// <summary>
        /// 供货方ID
        /// </summary>
        public string SupplyID
        {
            get { return SUI; }
            set { SUI = value; }
        }
        #endregion

        /// <summary>
        /// The -1 marker in the summary is not applied by default. An unused group prints
        /// &lt;ADI1&gt;&lt;/ADI1&gt; unless the caller sets "-1" explicitly.
        /// </summary>
        private string ADI1 = string.Empty;
        #region ADI1
        /// <summary>
        /// 配送地址1（县区ID），无为 -1
        /// </summary>
        public string AddressID1
        {
            get { return ADI1; }
            set { ADI1 = value; }
        }
        #endregion

        private string DQ1 = string.Empty;
        #region DQ1
        /// <summary>
        /// 配送地址1的提货数量，无为 -1
        /// </summary>
        public string DeliveryAmount1
        {
            get { return DQ1; }
            set { DQ1 = value; }
        }
        #endregion

        private string ADI2 = string.Empty;
        #region ADI2
        /// <summary>
        /// 配送地址2（县区ID），无为 -1
        /// </summary>
        public string AddressID2
        {
            get { return ADI2; }
            set { ADI2 = value; }
        }
        #endregion

        private string DQ2 = string.Empty;
        #region DQ2
        /// <summary>
        /// 配送地址2的提货数量，无为 -1
        /// </summary>
        public string DeliveryAmount2
        {
            get { return DQ2; }
            set { DQ2 = value; }
        }
        #endregion

        private string ADI3 = string.Empty;
        #region ADI3
        /// <summary>
        /// 配送地址3（县区ID），无为 -1
        /// </summary>
        public string AddressID3
        {
            get { return ADI3; }
            set { ADI3 = value; }
        }
        #endregion

        private string DQ3 = string.Empty;
        #region DQ3
        /// <summary>
        /// 配送地址3的提货数量，无为 -1
        /// </summary>
        public string DeliveryAmount3
        {
            get { return DQ3; }
            set { DQ3 = value; }
        }
        #endregion

        /// <summary>
        /// The session tag is always the last one written.
        /// </summary>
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
            // Returns a new SaleDeliveryFundApplyResponseVO on each call, which fixes the response
            // type for this request.
            return new SaleDeliveryFundApplyResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Always returns true, independent of the field values.
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum member name becomes the protocol name, so the header reads
            // "##########issue_delivery_fund_apply##########" followed by CRLF.
            this.protocolName = EProtocolName.issue_delivery_fund_apply.ToString();
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // The tag order is U, COI, WI, DQ, DD, DT, SUI, ADI1, DQ1, ADI2, DQ2, ADI3, DQ3, SI.
            builder.Append("##########" + this.protocolName + "##########\r\n");
            // Tags follow the header with no separators. If only UserID is "1001", the body starts
            // "<U>1001</U><COI></COI>".
            builder.Append("<U>" + U + "</U>");
            builder.Append("<COI>" + COI + "</COI>");
            builder.Append("<WI>" + WI + "</WI>");
            builder.Append("<DQ>" + DQ + "</DQ>");
            builder.Append("<DD>" + DD + "</DD>");
            builder.Append("<DT>" + DT + "</DT>");
            builder.Append("<SUI>" + SUI + "</SUI>");
            // Each group's district ID precedes its quantity, and groups appear in the order 1, 2,
            // 3.
            builder.Append("<ADI1>" + ADI1 + "</ADI1>");
            builder.Append("<DQ1>" + DQ1 + "</DQ1>");
            builder.Append("<ADI2>" + ADI2 + "</ADI2>");
            builder.Append("<DQ2>" + DQ2 + "</DQ2>");
            builder.Append("<ADI3>" + ADI3 + "</ADI3>");
            builder.Append("<DQ3>" + DQ3 + "</DQ3>");
            builder.Append("<SI>" + SI + "</SI>");
            // Returns the header plus all fourteen tags as one string. Values are inserted as they
            // stand, with no trimming or escaping.
            return builder.ToString();
        }
    }
}
