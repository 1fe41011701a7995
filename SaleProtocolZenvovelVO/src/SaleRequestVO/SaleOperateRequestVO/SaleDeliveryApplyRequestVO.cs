/*
 * Holds the fields of an outbound delivery application as strings and serializes them into one
 * text message. Each property is a plain wrapper over a private field that starts as an empty
 * string, so a field the caller never sets still produces an empty tag. ToString writes a header
 * line carrying protocolName, then one tag per field with the values inserted as they stand. The
 * header depends on SetProtocolName having assigned protocolName before ToString runs.
 * GetResponseVO pairs this request with SaleDeliveryApplyResponseVO.
 */
using System.Text;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 出库申请申请请求
    /// </summary>
    public class SaleDeliveryApplyRequestVO : CommunicateInterface.Zenvovel.VO.XmlVO.RequestVO
    {
        /// <summary>
        /// The tag names in ToString are string literals that happen to match these field names, so
        /// renaming a field does not change its tag on the wire.
        /// </summary>
        private string U = string.Empty;
        #region U
        /// <summary>
        /// 交易商ID
        /// </summary>
        public string UserID
        {
            get { return U; }
            // The setter stores any value unchanged, including null. A null later prints as an
            // empty tag, such as <U></U>, because C# string concatenation treats null as an empty
            // string.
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
        /// The quantity is kept as text and never parsed here. The value "10" goes out as
        /// &lt;DQ&gt;10&lt;/DQ&gt;, and a non-numeric value goes out in the same way.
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

        /// <summary>
        /// The date is written verbatim, and nothing in this class checks that it follows the
        /// layout shown in the summary.
        /// </summary>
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
        /// Stored and sent as given; nothing in this class computes or checks the code.
        /// </summary>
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

        private string DP = string.Empty;
        #region DP
        /// <summary>
        /// 提货人
        /// </summary>
        public string DeliveryPerson
        {
            get { return DP; }
            set { DP = value; }
        }
        #endregion

        private string IN = string.Empty;
        #region IN
        /// <summary>
        /// 提货人身份证号
        /// </summary>
        public string DeliveryIDCard
        {
            get { return IN; }
            set { IN = value; }
        }
        #endregion

        /// <summary>
        /// The 1/0 meaning comes only from the summary. The class neither validates it nor links it
        /// to INN and ITN, so all three tags are always written.
        /// </summary>
        private string II = string.Empty;
        #region II
        /// <summary>
        /// 是否开发票（1 是，0 否）
        /// </summary>
        public string IsInvoice
        {
            get { return II; }
            set { II = value; }
        }
        #endregion

        private string INN = string.Empty;
        #region INN
        /// <summary>
        /// 发票抬头，不开为 -1
        /// </summary>
        public string InvoiceName
        {
            get { return INN; }
            set { INN = value; }
        }
        #endregion

        private string ITN = string.Empty;
        #region ITN
        /// <summary>
        /// 发票税号，不开为 -1
        /// </summary>
        public string InvoiceTaxNo
        {
            get { return ITN; }
            set { ITN = value; }
        }
        #endregion

        /// <summary>
        /// Nothing here ties DT to the address groups below. All fifteen address-group tags are
        /// written whether DT is 0, 1 or empty.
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
        /// Three delivery groups follow, each with five fields: receiver, district ID, detailed
        /// address, phone and quantity. No code here checks that DQ1, DQ2 and DQ3 add up to DQ or
        /// that an unused group is left empty.
        /// </summary>
        private string RP1 = string.Empty;
        #region RP1
        /// <summary>
        /// 配送地址1的收货人
        /// </summary>
        public string ReceiverPerson1
        {
            get { return RP1; }
            set { RP1 = value; }
        }
        #endregion

        private string ADI1 = string.Empty;
        #region ADI1
        /// <summary>
        /// 配送地址1（县区ID）
        /// </summary>
        public string AddressID1
        {
            get { return ADI1; }
            set { ADI1 = value; }
        }
        #endregion

        private string AD1 = string.Empty;
        #region AD1
        /// <summary>
        /// 配送地址1的详细地址
        /// </summary>
        public string Address1
        {
            get { return AD1; }
            set { AD1 = value; }
        }
        #endregion

        private string TEL1 = string.Empty;
        #region TEL1
        /// <summary>
        /// 配送地址1的手机号
        /// </summary>
        public string Telephone1
        {
            get { return TEL1; }
            set { TEL1 = value; }
        }
        #endregion

        private string DQ1 = string.Empty;
        #region DQ1
        /// <summary>
        /// 配送地址1的提货数量
        /// </summary>
        public string DeliveryAmount1
        {
            get { return DQ1; }
            set { DQ1 = value; }
        }
        #endregion

        private string RP2 = string.Empty;
        #region RP2
        /// <summary>
        /// 配送地址2的收货人
        /// </summary>
        public string ReceiverPerson2
        {
            get { return RP2; }
            set { RP2 = value; }
        }
        #endregion

        private string ADI2 = string.Empty;
        #region ADI2
        /// <summary>
        /// 配送地址2（县区ID）
        /// </summary>
        public string AddressID2
        {
            get { return ADI2; }
            set { ADI2 = value; }
        }
        #endregion

        private string AD2 = string.Empty;
        #region AD2
        /// <summary>
        /// 配送地址2的详细地址
        /// </summary>
        public string Address2
        {
            get { return AD2; }
            set { AD2 = value; }
        }
        #endregion

        private string TEL2 = string.Empty;
        #region TEL2
        /// <summary>
        /// 配送地址2的手机号
        /// </summary>
        public string Telephone2
        {
            get { return TEL2; }
            set { TEL2 = value; }
        }
        #endregion

        private string DQ2 = string.Empty;
        #region DQ2
        /// <summary>
        /// 配送地址2的提货数量
        /// </summary>
        public string DeliveryAmount2
        {
            get { return DQ2; }
            set { DQ2 = value; }
        }
        #endregion

        private string RP3 = string.Empty;
        #region RP3
        /// <summary>
        /// 配送地址3的收货人
        /// </summary>
        public string ReceiverPerson3
        {
            get { return RP3; }
            set { RP3 = value; }
        }
        #endregion

        private string ADI3 = string.Empty;
        #region ADI3
        /// <summary>
        /// 配送地址3（县区ID）
        /// </summary>
        public string AddressID3
        {
            get { return ADI3; }
            set { ADI3 = value; }
        }
        #endregion

        private string AD3 = string.Empty;
        #region AD3
        /// <summary>
        /// 配送地址3的详细地址
        /// </summary>
        public string Address3
        {
            get { return AD3; }
            set { AD3 = value; }
        }
        #endregion

        private string TEL3 = string.Empty;
        #region TEL3
        /// <summary>
        /// 配送地址3的手机号
        /// </summary>
        public string Telephone3
        {
            get { return TEL3; }
            set { TEL3 = value; }
        }
        #endregion

        private string DQ3 = string.Empty;
        #region DQ3
        /// <summary>
        /// 配送地址3的提货数量
        /// </summary>
        public string DeliveryAmount3
        {
            get { return DQ3; }
            set { DQ3 = value; }
        }
        #endregion

        /// <summary>
        /// Free text placed between &lt;RM&gt; and &lt;/RM&gt; as given, so any markup characters
        /// inside it end up in the message unchanged.
        /// </summary>
        private string RM = string.Empty;
        #region RM
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            get { return RM; }
            set { RM = value; }
        }
        #endregion

        /// <summary>
        /// Serialized last, after the remarks, as the final tag of the message.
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
            // Returns a new, empty SaleDeliveryApplyResponseVO on each call. This fixes which
            // response type belongs to this request.
            return new SaleDeliveryApplyResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Returns the constant true for every instance, regardless of any field value.
            return true;
        }

        protected override void SetProtocolName()
        {
            // Enum ToString yields the member name, so protocolName becomes
            // "issue_delivery_apply". ToString then prints the header as
            // "##########issue_delivery_apply##########" followed by CRLF.
            this.protocolName = EProtocolName.issue_delivery_apply.ToString();
        }

        public override string ToString()
        {
            // The message is built by appending fixed literals around each field, with no
            // conditions, so the output always contains all thirty tags in the same order.
            StringBuilder builder = new StringBuilder();
            // The tag order is U, COI, WI, DQ, DD, V, then the pick-up and delivery-address tags, SI.
            builder.Append("##########" + this.protocolName + "##########\r\n");
            // Only the header line ends with CRLF; the tags follow each other with no separator.
            // If only UserID is "1001", the body starts "<U>1001</U><COI></COI><WI></WI>".
            builder.Append("<U>" + U + "</U>");
            builder.Append("<COI>" + COI + "</COI>");
            builder.Append("<WI>" + WI + "</WI>");
            builder.Append("<DQ>" + DQ + "</DQ>");
            builder.Append("<DD>" + DD + "</DD>");
            builder.Append("<V>" + V + "</V>");
            builder.Append("<DP>" + DP + "</DP>");
            builder.Append("<IN>" + IN + "</IN>");
            builder.Append("<II>" + II + "</II>");
            builder.Append("<INN>" + INN + "</INN>");
            builder.Append("<ITN>" + ITN + "</ITN>");
            builder.Append("<DT>" + DT + "</DT>");
            builder.Append("<SUI>" + SUI + "</SUI>");
            // Group 1 is written fully (RP1, ADI1, AD1, TEL1, DQ1) before group 2 starts, and the
            // same pattern repeats for groups 2 and 3.
            builder.Append("<RP1>" + RP1 + "</RP1>");
            builder.Append("<ADI1>" + ADI1 + "</ADI1>");
            builder.Append("<AD1>" + AD1 + "</AD1>");
            builder.Append("<TEL1>" + TEL1 + "</TEL1>");
            builder.Append("<DQ1>" + DQ1 + "</DQ1>");
            builder.Append("<RP2>" + RP2 + "</RP2>");
            builder.Append("<ADI2>" + ADI2 + "</ADI2>");
            builder.Append("<AD2>" + AD2 + "</AD2>");
            builder.Append("<TEL2>" + TEL2 + "</TEL2>");
            builder.Append("<DQ2>" + DQ2 + "</DQ2>");
            builder.Append("<RP3>" + RP3 + "</RP3>");
            builder.Append("<ADI3>" + ADI3 + "</ADI3>");
            builder.Append("<AD3>" + AD3 + "</AD3>");
            builder.Append("<TEL3>" + TEL3 + "</TEL3>");
            builder.Append("<DQ3>" + DQ3 + "</DQ3>");
            builder.Append("<RM>" + RM + "</RM>");
            builder.Append("<SI>" + SI + "</SI>");
            // The result is a single string of the header plus the concatenated tags. Nothing is
            // trimmed, and nothing is escaped.
            return builder.ToString();
        }
    }
}
