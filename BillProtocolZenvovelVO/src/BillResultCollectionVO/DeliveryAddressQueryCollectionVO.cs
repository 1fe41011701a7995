/*
 * Holds one delivery-address row from an address query reply: seven private string fields, each
 * tagged with its short reply element name, are exposed through read-write properties and written
 * back out by ToString. The properties store and return the text exactly as given, with no
 * conversion or checks, so any field never assigned stays null.
 */
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO
{
    /// <summary>
    /// 地址设置查询时应答的集合类
    /// </summary>
    [XmlRoot("CD")]
    public class DeliveryAddressQueryCollectionVO
    {
        /// <summary>
        /// 收货地ID
        /// </summary>
        [XmlElement("ADI")]
        private string ADI;
        /// <summary>
        /// 收货人姓名
        /// </summary>
        [XmlElement("RVN")]
        private string RVN;
        /// <summary>
        /// 收货人身份证号
        /// </summary>
        [XmlElement("RID")]
        private string RID;
        /// <summary>
        /// 收货人电话
        /// </summary>
        [XmlElement("RVP")]
        private string RVP;
        /// <summary>
        /// 收货地址
        /// </summary>
        [XmlElement("RVAD")]
        private string RVAD;
        /// <summary>
        /// 收货地邮编
        /// </summary>
        [XmlElement("RVPC")]
        private string RVPC;
        /// <summary>
        /// 是否是默认地址
        /// </summary>
        [XmlElement("IDAD")]
        private string IDAD;

        /// <summary>
        /// Unlike the getter-only bill rows beside it, this class has read-write properties, so
        /// callers can fill an address as well as read one; setters accept null or empty text
        /// unchanged.
        /// </summary>
        public string AddressID
        {
            get
            {
                return ADI;
            }
            set
            {
                ADI = value;
            }
        }
        public string ReceiveName
        {
            get
            {
                return RVN;
            }
            set
            {
                RVN = value;
            }
        }
        public string ReceiveID
        {
            get
            {
                return RID;
            }
            set
            {
                RID = value;
            }
        }
        public string ReceivePhone
        {
            get
            {
                return RVP;
            }
            set
            {
                RVP = value;
            }
        }
        public string ReceiveAddress
        {
            get
            {
                return RVAD;
            }
            set
            {
                RVAD = value;
            }
        }
        public string ReceivePost
        {
            get
            {
                return RVPC;
            }
            set
            {
                RVPC = value;
            }
        }
        /// <summary>
        /// IsDefault returns the IDAD text as received and does not parse it into a flag, so
        /// callers must compare the raw string themselves.
        /// </summary>
        public string IsDefault
        {
            get
            {
                return IDAD;
            }
            set
            {
                IDAD = value;
            }
        }

        /// <summary>
        /// Writes the seven fields as sibling elements in declaration order, with no enclosing CD
        /// element. A null field concatenates as empty text, so an unset RVPC gives
        /// &lt;RVPC&gt;&lt;/RVPC&gt;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<ADI>" + ADI + "</ADI>");
            xmlStr.Append("<RVN>" + RVN + "</RVN>");
            xmlStr.Append("<RID>" + RID + "</RID>");
            xmlStr.Append("<RVP>" + RVP + "</RVP>");
            xmlStr.Append("<RVAD>" + RVAD + "</RVAD>");
            xmlStr.Append("<RVPC>" + RVPC + "</RVPC>");
            xmlStr.Append("<IDAD>" + IDAD + "</IDAD>");
            return xmlStr.ToString();
        }
    }
}
