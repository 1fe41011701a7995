using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 集合数据   无货入库量总和
    /// <BII>入库单编号</BII>
    /// <CQ>无货入库量</CQ>
    /// </summary>
    public class WarehouseNumberQuantityVO
    {
        /// <summary>
        /// 入库单编号
        /// </summary>
        public string BII = string.Empty;

        /// <summary>
        /// 入库单编号
        /// </summary>
        public long WarehouseNumber
        {
            // BII and CQ are public fields, so callers can change the raw text directly.
            get { return ConvertType.StrToLong(BII); }
        }

        /// <summary>
        /// 无货入库量
        /// </summary>
        public string CQ = string.Empty;

        /// <summary>
        /// 无货入库量
        /// </summary>
        public long CommdityQuantity
        {
            // The quantity of goods entered without stock is parsed as a long on each read.
            get { return ConvertType.StrToLong(CQ); }
        }

        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <returns>返回字符串</returns>
        public override string ToString()
        {
            // Both public fields are written back in field order.
            StringBuilder sb = new StringBuilder();
            sb.Append("<BII>" + this.BII + "</BII>");
            sb.Append("<CQ>" + this.CQ + "</CQ>");
            return sb.ToString();
        }
    }
}
