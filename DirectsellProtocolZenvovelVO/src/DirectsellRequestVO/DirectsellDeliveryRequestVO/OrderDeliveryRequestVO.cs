/*
 * Holds the dlvr_order request, which asks for the deliverable quantity for the delivery
 * attributes a user chose. It also holds two plain data classes for those attributes.
 * OrderDeliveryRequestVO keeps every field as text: numeric properties store value.ToString() when
 * set and parse back through ConvertType when read. Its ToString writes a protocol header and then
 * one tag per emitted field, in a fixed order. DeliveryPropertyListVO only wraps a list of
 * DeliveryPropertyVO, and DeliveryPropertyVO renders its own tags without a header. The request
 * carries the property list as one string, DPL, not as these objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using DirectsellProtocol.Zenvovel.VO.DirectsellResponseVO.DirectsellDeliveryResponseVO;
using UtilCommon;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellRequestVO.DirectsellDeliveryRequestVO
{
    /// <summary>
    /// 订单交割根据用户选择交割属性，获得可交割数量
    /// </summary>
    public class OrderDeliveryRequestVO : RequestVO
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        private string U;
        /// <summary>
        /// 买卖标识
        /// </summary>
        private string BS;
        /// <summary>
        /// 商品编号
        /// </summary>
        private string COI;
        /// <summary>
        /// 报单量
        /// </summary>
        private string AQTY;
        /// <summary>
        /// 正在交割量
        /// </summary>
        private string DDQTY;
        /// <summary>
        /// 定价价格
        /// </summary>
        private string PR;
        /// <summary>
        /// 即时匹配成交标志
        /// </summary>
        private string IUM;
        /// <summary>
        /// 交割属性List
        /// </summary>
        private string DPL;
        /// <summary>
        /// 交割天数
        /// </summary>
        private string TI;
        /// <summary>
        /// Session编号
        /// </summary>
        private string SI;

        /// <summary>
        /// Each call creates a fresh OrderDeliveryResponseVO, the response type paired with this
        /// request.
        /// </summary>
        public override ResponseVO GetResponseVO()
        {
            return new OrderDeliveryResponseVO();
        }

        public override bool IsSafeCommunicateUrl()
        {
            return true;
        }

        protected override void SetProtocolName()
        {
            // The enum member name becomes the protocol name shown in ToString's header line.
            this.protocolName = EProtocolName.dlvr_order.ToString();
        }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserID
        {
            get { return U; }
            set { U = value; }
        }
        /// <summary>
        /// 买卖标识
        /// </summary>
        public short BuySell
        {
            get { return ConvertType.StrToShort(BS); }
            // Stored as text: setting 1 stores "1" in BS, and the getter parses it back with
            // ConvertType.StrToShort on every read.
            set { BS = value.ToString(); }
        }

        /// <summary>
        /// 正在交割量
        /// </summary>
        public long DidingQty
        {
            // DidingQty maps to DDQTY. ToString emits it right after AQTY.
            get { return ConvertType.StrToLong(DDQTY); }
            set { DDQTY = value.ToString(); }
        }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value; }
        }
        /// <summary>
        /// 报单量
        /// </summary>
        public long ApplyQuantity
        {
            // Setting 500 stores "500" in AQTY; reading parses that text back to a long.
            get { return ConvertType.StrToLong(AQTY); }
            set { AQTY = value.ToString(); }
        }

        /// <summary>
        /// 定价价格。仅在挂牌交易订单中有效。
        /// </summary>
        public double PremValue
        {
            get { return ConvertType.StrToDouble(PR); }
            // double.ToString() without a format follows the current culture. The text stored in
            // PR, and written into the PR tag, therefore uses that culture's decimal separator.
            set { PR = value.ToString(); }
        }
        /// <summary>
        /// 即时匹配成交标志
        /// </summary>
        public short IsMatch
        {
            get { return ConvertType.StrToShort(IUM); }
            // IsMatch is stored in IUM as text, like the other numeric properties.
            set { IUM = value.ToString(); }
        }

        /// <summary>
        /// 交割属性分析协议返回的DeliveryPropertyList
        /// </summary>
        public string DeliveryProperty
        {
            // Raw text is stored and read back unchanged, and ToString places it inside the DPL
            // tag as is.
            get { return DPL; }
            set { DPL = value; }
        }
        /// <summary>
        /// 交割天数
        /// </summary>
        public string TimeConsuming
        {
            // TI is kept purely as text, with no conversion in either direction.
            get { return TI; }
            set { TI = value; }
        }
        /// <summary>
        /// Session编号
        /// </summary>
        public long SessionID
        {
            get { return ConvertType.StrToLong(SI); }
            // SessionID follows the same pattern: long in and out, string in SI.
            set { SI = value.ToString(); }
        }
    

        public override string ToString()
        {
            // Tags are appended in this order, which differs from the field declaration order: U,
            // COI, BS, AQTY, DDQTY, PR, DPL, TI, SI.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("##########" + this.protocolName + "##########\r\n");
            // A null field concatenates as empty text, so any unset value yields an empty tag such
            // as <BS></BS>.
            xmlStr.Append("<U>" + U + "</U>");
            xmlStr.Append("<COI>" + COI + "</COI>");
            xmlStr.Append("<BS>" + BS + "</BS>");
            xmlStr.Append("<AQTY>" + AQTY + "</AQTY>");
            xmlStr.Append("<DDQTY>" + DDQTY + "</DDQTY>");
            xmlStr.Append("<PR>" + PR + "</PR>");
            xmlStr.Append("<DPL>" + DPL + "</DPL>");
            xmlStr.Append("<TI>" + TI + "</TI>");
            xmlStr.Append("<SI>" + SI + "</SI>");
            return xmlStr.ToString();
        }
    }

    /// <summary>
    /// 交割属性列表
    /// </summary>
    public class DeliveryPropertyListVO
    {
        /// <summary>
        /// 交割属性信息
        /// </summary>
        private List<DeliveryPropertyVO> DP;
        /// <summary>
        /// 交割属性信息
        /// </summary>
        public List<DeliveryPropertyVO> DeliveryPropertyVOList
        {
            // Returns the stored list reference itself, so changes made through it affect this
            // object; it stays null until a list is assigned.
            get { return DP; }
            set { DP = value; }
        }
    }

    /// <summary>
    /// 交割属性VO
    /// </summary>
    public class DeliveryPropertyVO
    {
        /// <summary>
        /// 交割属性ID
        /// </summary>
        private string PI;
        /// <summary>
        /// 交割属性名称
        /// </summary>
        private string PN;
        /// <summary>
        /// 交割属性值
        /// </summary>
        private string PV;
        /// <summary>
        /// 交割属性键名称
        /// </summary>
        private string VDN;
        /// <summary>
        /// 交割属性类型ID
        /// </summary>
        private string PTI;
        /// <summary>
        /// 是否交易必读
        /// </summary>
        private string IR;

        /// <summary>
        /// 交割属性ID
        /// </summary>
        public string PropertyID
        {
            // The property accessors here are plain pass-throughs to the private fields, except
            // IsMustRead.
            get { return PI; }
            set { PI = value; }
        }
        /// <summary>
        /// 交割属性名称
        /// </summary>
        public string PropertyName
        {
            get { return PN; }
            set { PN = value; }
        }
        /// <summary>
        /// 交割属性值
        /// </summary>
        public string PropertyValue
        {
            get { return PV; }
            set { PV = value; }
        }
        /// <summary>
        /// 交割属性键名称
        /// </summary>
        public string ValueKeyName
        {
            get { return VDN; }
            set { VDN = value; }
        }
        /// <summary>
        /// 交割属性类型ID
        /// </summary>
        public string ClassifyPropertyID
        {
            get { return PTI; }
            set { PTI = value; }
        }
        /// <summary>
        /// 是否交易必读
        /// </summary>
        public short IsMustRead
        {
            // IsMustRead parses IR on every read; setting 1 stores "1".
            get { return ConvertType.StrToShort(IR); }
            set { IR = value.ToString(); }
        }

        public override string ToString()
        {
            // Emits the six property tags in declaration order. Unlike the request classes, it
            // writes no protocol header line.
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<PI>" + PI + "</PI>");
            xmlStr.Append("<PN>" + PN + "</PN>");
            xmlStr.Append("<PV>" + PV + "</PV>");
            xmlStr.Append("<VDN>" + VDN + "</VDN>");
            xmlStr.Append("<PTI>" + PTI + "</PTI>");
            xmlStr.Append("<IR>" + IR + "</IR>");
            return xmlStr.ToString();
        }
    }
}
