/*
 * Gathers the inputs of a simple_delivery_fund_query request: user, session, commodity, warehouse,
 * delivery quantity, date and type, plus the value behind OutgoingMode. All eight are strings that
 * start empty and are written directly by their properties, with no parsing of the quantity or the
 * date. GetResponseVO supplies a new SimpleDeliveryFundQueryResponseVO for the reply. ToString
 * renders the protocolName header and then every field as an element.
 */
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using Crypt.Util;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;

namespace SaleProtocol.Zenvovel.VO.SaleRequestVO.SaleOperateRequestVO
{
    /// <summary>
    /// 简单现货交割货款计算请求VO
    /// </summary>
    public class SimpleDeliveryFundQueryRequestVO : RequestVO
    {
        #region 简化字段
        /// <summary>
        /// Unlike the other requests here, SI is declared second, and ToString follows this
        /// declaration order, so the session element comes right after the user element.
        /// </summary>
        private string U = string.Empty;
        private string SI = string.Empty;
        private string COI = string.Empty;
        private string WI = string.Empty;
        private string DQ = string.Empty;
        private string DD = string.Empty;
        private string DT = string.Empty;
        private string OAT = string.Empty;
        #endregion

        #region 字段属性
        public string UserID
        {
            set { U = value; }
            get { return U; }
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
        /// <summary>
        /// The quantity is kept as text, so "5" is passed on as "5" without any numeric check.
        /// </summary>
        public string DeliveryQty
        {
            set { DQ = value; }
            get { return DQ; }
        }
        /// <summary>
        /// The date is an opaque string. No format is enforced, so whatever text the caller assigns
        /// is what the &lt;DD&gt; element carries.
        /// </summary>
        public string DeliveryDate
        {
            set { DD = value; }
            get { return DD; }
        }
        public string DeliveryType
        {
            set { DT = value; }
            get { return DT; }
        }
        /// <summary>
        /// OutgoingMode is backed by OAT and is rendered as the &lt;OAT&gt; element.
        /// </summary>
        public string OutgoingMode
        {
            set { OAT = value; }
            get { return OAT; }
        }
        #endregion

        #region 域方法
        public override ResponseVO GetResponseVO()
        {
            return new SimpleDeliveryFundQueryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            protocolName = EProtocolName.simple_delivery_fund_query.ToString();
        }

        /// <summary>
        /// The output order is U, SI, COI, WI, DQ, DD, DT, OAT. For example, with only DQ "5" set,
        /// the output is
        /// &lt;U&gt;&lt;/U&gt;&lt;SI&gt;&lt;/SI&gt;&lt;COI&gt;&lt;/COI&gt;&lt;WI&gt;&lt;/WI&gt;&lt;DQ&gt;5&lt;/DQ&gt;
        /// followed by empty DD, DT and OAT elements.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("##########" + protocolName + "##########\r\n");
            stb.Append("<U>" + U + "</U>");
            stb.Append("<SI>" + SI + "</SI>");
            stb.Append("<COI>" + COI + "</COI>");
            stb.Append("<WI>" + WI + "</WI>");
            stb.Append("<DQ>" + DQ + "</DQ>");
            stb.Append("<DD>" + DD + "</DD>");
            stb.Append("<DT>" + DT + "</DT>");
            stb.Append("<OAT>" + OAT + "</OAT>");

            return stb.ToString();
        }
        #endregion
    }
}
