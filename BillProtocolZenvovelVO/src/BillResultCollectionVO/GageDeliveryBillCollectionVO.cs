/*
 * Models one pledged delivery-bill row from a query reply: fourteen private fields named after
 * their reply elements, thirteen strings plus a PropsListVO of attributes. Read-only properties
 * expose them, either passing the text through or converting it with ConvertType into short, long
 * or double on every read. ToString rebuilds the row as element text, then appends each attribute
 * entry, or a plain marker when the attribute data is absent.
 */
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using CommunicateInterface.Zenvovel.VO.XmlVO;
using UtilCommon;

namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO
{
    /// <summary>
    /// 质押提货单查询时应答的集合类
    /// </summary>
    [XmlRoot("CD")]
    public class GageDeliveryBillCollectionVO
    {
        /// <summary>
        /// 交易提货单ID
        /// </summary>
        [XmlElement("DBII")]
        private string DBII;
        /// <summary>
        /// 交易仓单ID
        /// </summary>
        [XmlElement("BII")]
        private string BII;
        /// <summary>
        /// 库单ID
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
        /// 仓单类型 1:交割仓单 2:转让仓单 3:入库仓单 4:提货仓单 5:拆分平仓仓单。。。。
        /// </summary>
        [XmlElement("BT")]
        private string BT;
        /// <summary>
        /// 合同ID
        /// </summary>
        [XmlElement("CN")]
        private string CN;
        /// <summary>
        /// 系统名
        /// </summary>
        [XmlElement("SN")]
        private string SN;

        /// <summary>
        /// 创建时间
        /// </summary>
        [XmlElement("CT")]
        private string CT;

        /// <summary>
        /// 提货单开出时间
        /// </summary>
        [XmlElement("RT")]
        private string RT;

        /// <summary>
        /// 状态 1：代表交易提货单录入，待专场交易提交 2：代表专场提交 3：代表专场交易成功 4：代表专场交易失败 b：物流已经录入 e：物流取消 f：物流已提交
        /// </summary>
        [XmlElement("BS")]
        private string BS;

        /// <summary>
        /// 属性集合
        /// </summary>
        [XmlElement("BPS")]
        private PropsListVO BPS;

        /// <summary>
        /// Returns the attribute holder itself, so it is null when no BPS data was filled in;
        /// callers must check it before reading PropsTypeInfoList.
        /// </summary>
        public PropsListVO PropsList
        {
            get { return BPS; }
        }
        /// <summary>
        /// State converts BS with StrToShort, but the BS field comment lists letter codes such as
        /// b, e and f beside the digits, so what those letters come out as rests entirely on
        /// ConvertType.
        /// </summary>
        public short State
        {
            get { return ConvertType.StrToShort(BS); }
        }
        public short BillType
        {
            get { return ConvertType.StrToShort(BT); }
        }
        public string WarehouseVoucherID
        {
            get { return OVI; }
        }
        public string SystemName
        {
            get { return SN; }
        }
        public string ReleaseTime
        {
            get { return RT; }
        }
        public string CreateTime
        {
            get { return CT; }
        }
        /// <summary>
        /// Numeric views re-parse the stored text on each read rather than caching it, so every
        /// access repeats the conversion.
        /// </summary>
        public long DeliveryContractID
        {
            get { return ConvertType.StrToLong(CN); }
        }
        public string CommodityUnit
        {
            get { return UN; }
        }
        /// <summary>
        /// The quantity is returned as double, while the ID properties use long.
        /// </summary>
        public double CommodityQty
        {
            get { return ConvertType.StrToDouble(CQ); }
        }
        public string WarehouseID
        {
            get { return WHI; }
        }
        public string BreedName
        {
            get { return BRI; }
        }
        /// <summary>
        /// GageDeliveryBillID comes from DBII and BillID from BII. These are two distinct IDs, both
        /// parsed with StrToLong, and are easy to confuse.
        /// </summary>
        public long GageDeliveryBillID
        {
            get { return ConvertType.StrToLong(DBII); }
        }
        public long BillID
        {
            get { return ConvertType.StrToLong(BII); }
        }

        /// <summary>
        /// Emits the scalar fields in a fixed order that differs from declaration order: it starts
        /// with BII and puts DBII ninth. Null fields become empty elements such as
        /// &lt;CN&gt;&lt;/CN&gt;.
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
            xmlStr.Append("<DBII>" + DBII + "</DBII>");
           xmlStr.Append("<CN>" + CN + "</CN>");
           xmlStr.Append("<SN>" + SN + "</SN>");
           xmlStr.Append("<RT>" + RT + "</RT>");
           xmlStr.Append("<BS>" + BS + "</BS>");
           // The attribute part is not element text. With no BPS the literal marker BPS为null is
           // appended; with a BPS whose list is null a second marker is used, so the output tells
           // the two missing cases apart.
           if (BPS != null)
           {
               if (BPS.PropsTypeInfoList != null)
               {    
                   // Each attribute entry is written by its own ToString followed by CRLF, so
                   // three entries add three line breaks. An empty list appends nothing, so the
                   // output then ends with the BS element.
                   for (int i = 0; i < BPS.PropsTypeInfoList.Count; i++)
                   {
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
