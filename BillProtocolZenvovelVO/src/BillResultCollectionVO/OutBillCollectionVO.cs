/*
 * Represents one row of an outbound-bill query reply: nine private string fields and a PropsListVO
 * of attributes, each tied to its reply element name. Read-only properties either return the text
 * as is or convert BT, CQ and BII through ConvertType on each read. ToString writes the scalar
 * fields and then the attribute entries back out as text.
 */
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;


namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO
{
    /// <summary>
    /// 出库单查询时应答的集合类
    /// </summary>
    [XmlRoot("CD")]
    public class OutBillCollectionVO
    {
        /// <summary>
        /// 交易仓单ID
        /// </summary>
        [XmlElement("BII")]
        private string BII;
        /// <summary>
        /// 仓单CODE (商城或三板仓单CODE)
        /// </summary>
        [XmlElement("OVI")]
        private string OVI;
        /// <summary>
        /// 交易品种ID
        /// </summary>
        [XmlElement("BRI")]
        private string BRI;
        /// <summary>
        /// 交割仓库ID
        /// </summary>
        [XmlElement("WHI")]
        private string WHI;
        /// <summary>
        /// 交割数量
        /// </summary>
        [XmlElement("CQ")]
        private string CQ;
        /// <summary>
        /// 商品单位
        /// </summary>
        [XmlElement("UN")]
        private string UN;
        /// <summary>
        /// 出库类型1：提货仓单 2：交割仓单（注：第五版用）
        /// </summary>
        [XmlElement("UT")]
        private string UT;
        /// <summary>
        /// 创建时间
        /// </summary>
        [XmlElement("CT")]
        private string CT;
        /// <summary>
        /// 仓单类型 1:交割仓单 2:转让仓单 3:入库仓单 4:提货仓单 5:拆分平仓仓单
        /// </summary>
        [XmlElement("BT")]
        private string BT;
        /// <summary>
        /// 属性集合
        /// </summary>
        [XmlElement("BPS")]
        private PropsListVO BPS;

        /// <summary>
        /// Hands out the attribute holder directly; it is null when no BPS was filled in.
        /// </summary>
        public PropsListVO PropsList
        {
            get { return BPS; }
        }
        public short BillType
        {
            get { return ConvertType.StrToShort(BT); }
        }
        public string CreateTime
        {
            get { return CT; }
        }
        /// <summary>
        /// UpdateTime returns the raw UT text unchanged; the field comment describes UT as an
        /// outbound type code, 1 or 2, and no parsing is applied.
        /// </summary>
        public string UpdateTime
        {
            get { return UT; }
        }
        public string Unit
        {
            get { return UN; }
        }
        public double CommodityQty
        {
            get { return ConvertType.StrToDouble(CQ); }
        }
        public string WarehouseID
        {
            get { return WHI; }
        }
        /// <summary>
        /// CommodityName passes the BRI text through as is, and WarehouseVoucherID does the same
        /// for OVI.
        /// </summary>
        public string CommodityName
        {
            get { return BRI; }
        }
        /// <summary>
        /// BillID parses BII as long on each read, whereas Unit, CreateTime and WarehouseID stay as
        /// strings.
        /// </summary>
        public long BillID
        {
            get { return ConvertType.StrToLong(BII); }
        }
        public string WarehouseVoucherID
        {
            get { return OVI; }
        }

        /// <summary>
        /// Writes the nine scalar elements in a fixed order ending with UT, with null fields as
        /// empty elements, followed by the attribute block. No CD root element is added.
        /// </summary>
        public override string ToString()
        {
            StringBuilder xmlStr = new StringBuilder();
            xmlStr.Append("<BII>" + BII + "</BII>");
            xmlStr.Append("<BRI>" + BRI + "</BRI>");
            xmlStr.Append("<OVI>" + OVI + "</OVI>");
            xmlStr.Append("<WHI>" + WHI + "</WHI>");
            xmlStr.Append("<CQ>" + CQ + "</CQ>");
            xmlStr.Append("<UN>" + UN + "</UN>");
            xmlStr.Append("<CT>" + CT + "</CT>");
            xmlStr.Append("<BT>" + BT + "</BT>");
            xmlStr.Append("<UT>" + UT + "</UT>");
            // If BPS or its list is missing, a plain-text marker is appended in place of elements,
            // and each case has its own marker.
            if (BPS != null)
            {
                if (BPS.PropsTypeInfoList != null)
                {
                    for (int i = 0; i < BPS.PropsTypeInfoList.Count; i++)
                    {
                        // Every attribute entry is followed by CRLF, so n entries add n line
                        // breaks; an empty list adds nothing.
                        xmlStr.Append(BPS.PropsTypeInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    xmlStr.Append("BPS.PropsTypeInfoList为null");
                }
            }
            else
            {
                xmlStr.Append("BPS为null");
            }
            return xmlStr.ToString();
        }
    }
}
