/*
 * Holds one goods record as raw strings under short field names and exposes them through
 * getter-only properties. Text fields come back unchanged. BillType, IsEnableSelectID, the four
 * quantities and BillID are converted through ConvertType on every read, so nothing is cached and
 * the raw strings stay the single source. ToString writes the raw fields back as tag pairs and
 * then appends the entries of the optional BPS property list.
 */
using System.Text;
using System.Xml.Serialization;
using UtilCommon;

namespace BillProtocol.Zenvovel.VO.BillResultCollectionVO
{
    /// <summary>
    /// 出库订单查询信息信息VO
    /// </summary>
    public class UnRegisterBillCollectionVO
    {
        /// <summary>
        /// 货物编号
        /// </summary>
        private string BII;
        /// <summary>
        /// 品种代码
        /// </summary>
        private string BRI;
        /// <summary>
        /// 仓库编号
        /// </summary>
        private string WHI;
        /// <summary>
        /// 合约持货量
        /// </summary>
        private string CQ;
        /// <summary>
        /// 冻结货物量
        /// </summary>
        private string FQ;
        /// <summary>
        /// 拆分货物量
        /// </summary>
        private string DQ;
        /// <summary>
        /// 出库数量
        /// </summary>
        private string OQ;
        /// <summary>
        /// 货物单位
        /// </summary>
        private string UN;
        /// <summary>
        /// 最后更新时间
        /// </summary>
        private string UT;
        /// <summary>
        /// 生成时间
        /// </summary>
        private string CT;
        /// <summary>
        /// 入库单号
        /// </summary>
        private string OVI;
        /// <summary>
        /// 是否开启选货ID功能
        /// </summary>
        private string ISN;
        /// <summary>
        /// 提单类型1:货物提单；2:标准提单；
        /// </summary>
        private string BT;
        /// <summary>
        /// Optional nested property list; ToString handles both it and its inner PropsTypeInfoList
        /// being null.
        /// </summary>
        private PropsListVO BPS;

        public PropsListVO PropsList
        {
            // Returns the reference held in BPS itself, so callers see the same list object rather
            // than a copy.
            get { return BPS; }
        }
        /// <summary>
        /// 提单类型1:货物提单；2:标准提单；
        /// </summary>
        
        public short BillType
        {
            // Parsed from BT on each access; per the doc comment, 1 means goods bill and 2 means
            // standard bill. What an empty or non-numeric BT yields is decided by
            // ConvertType.StrToShort.
            get { return ConvertType.StrToShort(BT); }
        }

        /// <summary>
        /// 是否开启选货ID功能0:否；1:是
        /// </summary>
        
        public short IsEnableSelectID
        {
            get { return ConvertType.StrToShort(ISN); }
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        
        public string WarehouseVoucherID
        {
            get { return OVI; }
        }

        
        /// <summary>
        /// 生成时间
        /// </summary>
        
        public string CreateTime
        {
            get { return CT; }
        }
        /// <summary>
        /// 最后更新时间
        /// </summary>
        
        public string UpdateTime
        {
            get { return UT; }
        }

        /// <summary>
        /// 货物单位
        /// </summary>
        
        public string CommodityUnit
        {
            get { return UN; }
        }

        /// <summary>
        /// 合约持货量
        /// </summary>
        
        public double CommodityQty
        {
            // Quantities are stored as text and converted to double on each call. ToString writes
            // the stored text rather than the converted value.
            get { return ConvertType.StrToDouble(CQ); }
        }

        /// <summary>
        /// 冻结货物量
        /// </summary>
        
        public double FrozenQty
        {
            get { return ConvertType.StrToDouble(FQ); }
        }

        /// <summary>
        ///  拆分货物量
        /// </summary>
        
        public double AsplitQty
        {
            get { return ConvertType.StrToDouble(DQ); }

        }

        /// <summary>
        /// 出库数量
        /// </summary>
        
        public double AoutQty
        {
            get { return ConvertType.StrToDouble(OQ); }

        }

        /// <summary>
        /// 仓库编号
        /// </summary>
        
        public string WarehouseID
        {
            get { return WHI; }
        }

        /// <summary>
        /// 品种代码
        /// </summary>
        
        public string BreedName
        {
            get { return BRI; }
        }

        /// <summary>
        /// 货物编号
        /// </summary>
        
        public long BillID
        {
            // The id is stored as text and widened to long only here, so ToString echoes BII
            // exactly as received.
            get { return ConvertType.StrToLong(BII); }
        }

        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            // Tags are written without separators in a fixed order that differs from declaration
            // order: OVI follows BRI, BT follows CT, and UT comes last. A null field concatenates
            // as empty, giving an empty pair such as <BII></BII>.
            str.Append("<BII>" + BII + "</BII>");
            str.Append("<BRI>" + BRI + "</BRI>");
            str.Append("<OVI>" + OVI + "</OVI>");
            str.Append("<WHI>" + WHI + "</WHI>");
            str.Append("<CQ>" + CQ + "</CQ>");
            str.Append("<UN>" + UN + "</UN>");
            str.Append("<CT>" + CT + "</CT>");
            str.Append("<BT>" + BT + "</BT>");
            str.Append("<FQ>" + FQ + "</FQ>");
            str.Append("<DQ>" + DQ + "</DQ>");
            str.Append("<OQ>" + OQ + "</OQ>");
            str.Append("<ISN>" + ISN + "</ISN>");
            str.Append("<UT>" + UT + "</UT>");
            // The property entries follow the last tag directly, each with its own CRLF. An empty
            // list adds nothing, and a null BPS or null inner list writes a marker instead.
            if (BPS != null)
            {
                if (BPS.PropsTypeInfoList != null)
                {
                    for (int i = 0; i < BPS.PropsTypeInfoList.Count; i++)
                    {
                        str.Append(BPS.PropsTypeInfoList[i].ToString() + "\r\n");
                    }
                }
                else
                {
                    str.Append("BPS.PropsTypeInfoList为null");
                }
            }
            else
            {
                str.Append("BPS为null");
            }
            return str.ToString();
        }

    }
}
