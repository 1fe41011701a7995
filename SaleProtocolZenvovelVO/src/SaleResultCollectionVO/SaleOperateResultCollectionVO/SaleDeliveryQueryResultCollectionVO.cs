/*
 * Carries one delivery-application record as twenty-one raw strings. Identifiers, names, unit and
 * dates come back as text, while quantities, status codes and fees are converted by UtilCommon's
 * ConvertType on each read. WarehouseName is the only property with a setter, so WHN is the only
 * field this class itself can change after construction. ToString writes every field as a sibling
 * element named after the field, so a value set through WarehouseName appears in the next ToString
 * call.
 */
using System.Text;
using UtilCommon;

namespace SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO
{
    /// <summary>
    /// 交割申请查询结果
    /// </summary>
    public class SaleDeliveryQueryResultCollectionVO
    {
        #region 私有变量
        /// <summary>
        /// Every field starts as an empty string rather than null, so ToString emits an element for
        /// each field, and the element is empty when the field is unset.
        /// </summary>
        private string DAI = string.Empty;
        private string COI = string.Empty;
        private string CON = string.Empty;
        private string WHI = string.Empty;
        private string WHN = string.Empty;
        private string DQ = string.Empty;
        private string AQ = string.Empty;
        private string U = string.Empty;
        private string DD = string.Empty;
        private string DS = string.Empty;
        private string IN = string.Empty;
        private string FDF = string.Empty;
        private string FIF = string.Empty;
        private string FSF = string.Empty;
        private string FTF = string.Empty;
        private string DF = string.Empty;
        private string IF = string.Empty;
        private string SF = string.Empty;
        private string TF = string.Empty;
        private string CT = string.Empty;
        private string UT = string.Empty;
        #endregion

        #region 公共属性
        /// <summary>
        /// 交割申请ID
        /// </summary>
        public long DeliveryApplyID
        {
            // The application ID is stored as text and converted to long on every read.
            // CommodityID and WarehouseID, by contrast, stay strings.
            get { return ConvertType.StrToLong(this.DAI); }
        }

        /// <summary>
        /// 商品ID
        /// </summary>
        public string CommodityID
        {
            get { return this.COI; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get { return this.CON; }
        }

        /// <summary>
        /// 仓储企业ID
        /// </summary>
        public string WarehouseID
        {
            get { return this.WHI; }
        }

        /// <summary>
        /// 仓储企业名称
        /// </summary>
        public string WarehouseName
        {
            get { return this.WHN; }
            // Assigning here replaces WHN directly, and null is accepted. A null value then comes
            // out as <WHN></WHN>, because C# string concatenation treats null as empty.
            set { this.WHN = value; }
        }

        /// <summary>
        /// 交割数量
        /// </summary>
        public long DeliveryQty
        {
            // DeliveryQty reads DQ and ApplyQty reads AQ, and each is parsed separately. The class
            // does not relate the two quantities.
            get { return ConvertType.StrToLong(this.DQ); }
        }

        /// <summary>
        /// 申请数量
        /// </summary>
        public long ApplyQty
        {
            get { return ConvertType.StrToLong(this.AQ); }
        }

        /// <summary>
        /// 企业单位
        /// </summary>
        public string Unit
        {
            get { return this.U; }
        }

        /// <summary>
        /// 交割日期
        /// </summary>
        public string DeliveryDate
        {
            get { return this.DD; }
        }

        /// <summary>
        /// 交割状态
        /// </summary>
        public short Status
        {
            // Status and IsChooseNo are narrowed to short. The meaning of each code is not defined
            // in this class.
            get { return ConvertType.StrToShort(this.DS); }
        }

        /// <summary>
        /// 是否编号
        /// </summary>
        public short IsChooseNo
        {
            get { return ConvertType.StrToShort(this.IN); }
        }

        /// <summary>
        /// 交割冻结手续费
        /// </summary>
        public double FrozenDeliveryFee
        {
            // The eight fee properties cover four fee kinds twice. FDF, FIF, FSF and FTF hold the
            // frozen amounts, and DF, IF, SF and TF hold the charged amounts. Each is parsed to
            // double on its own.
            get { return ConvertType.StrToDouble(this.FDF); }
        }

        /// <summary>
        /// 保险冻结手续费
        /// </summary>
        public double FrozenInsuranceFee
        {
            get { return ConvertType.StrToDouble(this.FIF); }
        }

        /// <summary>
        /// 仓储冻结费
        /// </summary>
        public double FrozenStorageFee
        {
            get { return ConvertType.StrToDouble(this.FSF); }
        }

        /// <summary>
        /// 托管冻结管理费
        /// </summary>
        public double FrozenTrusteeFee
        {
            get { return ConvertType.StrToDouble(this.FTF); }
        }

        /// <summary>
        /// 交割手续费
        /// </summary>
        public double DeliveryFee
        {
            get { return ConvertType.StrToDouble(this.DF); }
        }

        /// <summary>
        /// 保险手续费
        /// </summary>
        public double InsuranceFee
        {
            get { return ConvertType.StrToDouble(this.IF); }
        }

        /// <summary>
        /// 仓储费
        /// </summary>
        public double StorageFee
        {
            get { return ConvertType.StrToDouble(this.SF); }
        }

        /// <summary>
        /// 托管管理费
        /// </summary>
        public double TrusteeFee
        {
            get { return ConvertType.StrToDouble(this.TF); }
        }

        /// <summary>
        /// CreateTime and UpdateTime return CT and UT unconverted and have no summary of their own.
        /// </summary>
        public string CreateTime
        {
            get { return this.CT; }
        }

        public string UpdateTime
        {
            get { return this.UT; }
        }
        #endregion

        #region 构造函数
        public SaleDeliveryQueryResultCollectionVO()
        { }
        #endregion

        #region override ToString
        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <returns>XML格式字符串</returns>
        public override string ToString()
        {
            // Output begins with COI and CON before DAI, which differs from declaration order.
            // Locate elements by tag, not by position.
            StringBuilder XML = new System.Text.StringBuilder();
            XML.Append("<COI>" + this.COI + "</COI>");
            XML.Append("<CON>" + this.CON + "</CON>");
            XML.Append("<DAI>" + this.DAI + "</DAI>");
            XML.Append("<WHI>" + this.WHI + "</WHI>");
            XML.Append("<WHN>" + this.WHN + "</WHN>");
            XML.Append("<DQ>" + this.DQ + "</DQ>");
            XML.Append("<AQ>" + this.AQ + "</AQ>");
            XML.Append("<U>" + this.U + "</U>");
            XML.Append("<DD>" + this.DD + "</DD>");
            XML.Append("<DS>" + this.DS + "</DS>");
            XML.Append("<IN>" + this.IN + "</IN>");
            XML.Append("<FDF>" + this.FDF + "</FDF>");
            XML.Append("<FIF>" + this.FIF + "</FIF>");
            XML.Append("<FSF>" + this.FSF + "</FSF>");
            XML.Append("<FTF>" + this.FTF + "</FTF>");
            XML.Append("<DF>" + this.DF + "</DF>");
            XML.Append("<IF>" + this.IF + "</IF>");
            XML.Append("<SF>" + this.SF + "</SF>");
            XML.Append("<TF>" + this.TF + "</TF>");
            // UT is written before CT, the reverse of their declaration order.
            XML.Append("<UT>" + this.UT + "</UT>");
            XML.Append("<CT>" + this.CT + "</CT>");
            return XML.ToString();
        }
        #endregion
    }
}
