/*
 * Holds one row of trade statistics as raw strings and exposes them through read-only typed
 * properties. Each property converts its text through UtilCommon.ConvertType on every read.
 * ToString writes all nine fields back as tag-wrapped elements named after the fields.
 */
using System.Text;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    /// <summary>
    /// 成交统计结果集合VO
    /// </summary>
    public class TradeSumResultCollectionVO
    {
        #region 公共属性

        /// <summary>
        /// 交易品种
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        /// No setter exists in this class; each property only reads its private field, which starts
        /// as an empty string.
        /// </summary>
        public string CommodityID
        {
            get{return COI;}
        }

        /// <summary>
        /// 报单量
        /// </summary>
        private string OQ = string.Empty;
        /// <summary>
        /// Quantities are read as long, and fees, averages and profit figures as double; what an
        /// empty field reads as depends on the converter.
        /// </summary>
        public long OrderQty
        {
            get { return UtilCommon.ConvertType.StrToLong(OQ); }
        }

        /// <summary>
        /// 报单费用
        /// </summary>
        private string OF = string.Empty;
        public double OrderFee
        {
            get { return UtilCommon.ConvertType.StrToDouble(OF); }
        }

        /// <summary>
        /// 开仓均价
        /// </summary>
        private string OP = string.Empty;
        /// <summary>
        /// OrderAverage is backed by OP and TransferAverage by CP; each is written under its own
        /// field name as the tag.
        /// </summary>
        public double OrderAverage
        {
            get { return UtilCommon.ConvertType.StrToDouble(OP); }
        }

        /// <summary>
        /// 交收数量
        /// </summary>
        private string CQ = string.Empty;
        public long TransferQty
        {
            get { return UtilCommon.ConvertType.StrToLong(CQ); }
        }

        /// <summary>
        /// 交收费用
        /// </summary>
        private string CF = string.Empty;
        public double TransferFee
        {
            get { return UtilCommon.ConvertType.StrToDouble(CF); }
        }

        /// <summary>
        /// 交收平均价
        /// </summary>
        private string CP = string.Empty;
        public double TransferAverage
        {
            get { return UtilCommon.ConvertType.StrToDouble(CP); }
        }

        /// <summary>
        /// 平仓盈亏
        /// </summary>
        private string CPL = string.Empty;
        public double TransferPL
        {
            get { return UtilCommon.ConvertType.StrToDouble(CPL); }
        }

        /// <summary>
        /// 平盈加成
        /// </summary>
        private string CAT = string.Empty;
        public double TransferAddTax
        {
            get { return UtilCommon.ConvertType.StrToDouble(CAT); }
        }
        
        #endregion

        #region 返回交易统计信息字符串
        /// <summary>
        /// 返回交易统计信息字符串
        /// </summary>
        /// <returns>交易统计字符串</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Output order differs from the declaration order: OQ comes before COI, and CP is
            // written last. For example, OQ "10" and COI "X" begin the text as
            // <OQ>10</OQ><COI>X</COI>.
            sb.Append("<OQ>" + OQ + "</OQ>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<OF>" + OF + "</OF>");
            sb.Append("<OP>" + OP + "</OP>");
            sb.Append("<CQ>" + CQ + "</CQ>");
            sb.Append("<CF>" + CF + "</CF>");
            sb.Append("<CPL>" + CPL + "</CPL>");
            sb.Append("<CAT>" + CAT + "</CAT>");
            sb.Append("<CP>" + CP + "</CP>");
            return sb.ToString();
        }
        #endregion
    }
}
