/*
 * Holds the fields of a simple spot-delivery request and writes them out as short tag-wrapped
 * text. Callers set the public properties, each of which stores into a matching short private
 * field. UserIDNO and TelPhone store the output of DESCrypt.Encrypt rather than the raw value.
 * ToString then emits a header naming the protocol, followed by one tag per field. GetResponseVO
 * pairs the request with its response type.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using Crypt.Util;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 简单现货交割验证请求VO
    /// </summary>
    public class SimpleDeliveryRequestVO : RequestVO
    {
        #region 简化字段
        /// <summary>
        /// Every field starts as an empty string, so an unset property still serializes as an empty
        /// tag such as &lt;PC&gt;&lt;/PC&gt; rather than failing.
        /// </summary>
        private string U = string.Empty;
        private string SI = string.Empty;
        private string DT = string.Empty;
        private string COI = string.Empty;
        private string WI = string.Empty;
        private string DQ = string.Empty;
        private string DD = string.Empty;
        private string OAT = string.Empty;
        private string DP = string.Empty;
        private string IN = string.Empty;
        private string DA = string.Empty;
        private string PC = string.Empty;
        private string TEL = string.Empty;
        private string DVF = string.Empty;
        #endregion

        #region 字段属性
        public string UserID
        {
            set { U = value; }
            get { return U; }
        }
        public string DeliveryType
        {
            set { DT = value; }
            get { return DT; }
        }
        public string SessionID
        {
            set { SI = value; }
            get { return SI; }
        }
        public string CommodityID
        {
            set { COI = value; }
            get { return COI; }
        }
        public string WarehouseID
        {
            set { WI = value; }
            get { return WI; }
        }
        public string DeliveryQty
        {
            set { DQ = value; }
            get { return DQ; }
        }
        public string DeliveryDate
        {
            set { DD = value; }
            get { return DD; }
        }
        public string OutgoingMode
        {
            set { OAT = value; }
            get { return OAT; }
        }
        public string UserName
        {
            set { DP = value; }
            get { return DP; }
        }
        public string UserIDNO
        {
            set
            {
                // Assigning stores the encrypted text, so the getter returns that text and not
                // what was assigned; copying this property into another instance encrypts it a
                // second time.
                IN = Crypt.Util.DESCrypt.Encrypt(value);
            }
            get { return IN; }
        }
        public string TakeGoodsAddress
        {
            set { DA = value; }
            get { return DA; }
        }
        public string PostCode
        {
            set { PC = value; }
            get { return PC; }
        }
        public string TelPhone
        {
            set
            {
                // Same as UserIDNO: the stored and returned value is the result of
                // DESCrypt.Encrypt.
                TEL = Crypt.Util.DESCrypt.Encrypt(value);
            }
            get { return TEL; }
        }
        public string DistributionFee
        {
            set { DVF = value; }
            get { return DVF; }
        }
        #endregion

        #region 域方法
        public override ResponseVO GetResponseVO()
        {
            // Each call returns a new SimpleDeliveryResponseVO, the response type matching this
            // request.
            return new SimpleDeliveryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            // Returns true unconditionally for this request type.
            return true;
        }

        protected override void SetProtocolName()
        {
            // Enum ToString yields the member name, so protocolName becomes "simple_delivery";
            // ToString uses it in its header line.
            protocolName = EProtocolName.simple_delivery.ToString();
        }

        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();
            // The header is the only line break; all tags that follow are concatenated with no
            // separators.
            stb.Append("##########" + protocolName + "##########\r\n");
            // Values are appended as stored, so the IN and TEL tags carry encrypted text.
            stb.Append("<U>" + U + "</U>");
            stb.Append("<SI>" + SI + "</SI>");
            stb.Append("<COI>" + COI + "</COI>");
            stb.Append("<WI>" + WI + "</WI>");
            stb.Append("<DQ>" + DQ + "</DQ>");
            stb.Append("<DD>" + DD + "</DD>");
            // DT is written after DD, not in the order the fields are declared.
            stb.Append("<DT>" + DT + "</DT>");
            stb.Append("<OAT>" + OAT + "</OAT>");
            stb.Append("<DP>" + DP + "</DP>");
            stb.Append("<IN>" + IN + "</IN>");
            stb.Append("<DA>" + DA + "</DA>");
            stb.Append("<PC>" + PC + "</PC>");
            stb.Append("<TEL>" + TEL + "</TEL>");
            stb.Append("<DVF>" + DVF + "</DVF>");

            return stb.ToString();
        }
        #endregion
    }
}
