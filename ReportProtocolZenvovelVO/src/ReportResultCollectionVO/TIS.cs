using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 集合数据   交易会员信息报表
    /// <SN>商品系统</SN>
    /// <HC>持仓市值</HC>
    /// <OQ>开多订单</OQ>
    /// <CQ>平多订单</CQ>
    /// <BQ>开空订单</BQ>
    /// <SQ>平空订单</SQ>
    /// </summary>
    public class TIS
    {
        /// <summary>
        /// 商品系统
        /// </summary>
        private string SN = string.Empty;

        /// <summary>
        /// 商品系统
        /// </summary>
        public string SystemName
        {
            // Every property of this row is read-only and returns or converts a raw field.
            get { return SN; }
        }

        /// <summary>
        /// 持仓市值
        /// </summary>
        private string HC = string.Empty;

        /// <summary>
        /// 持仓市值
        /// </summary>
        public double HoldCapital
        {
            // The hold market value is parsed to a double on each read.
            get { return ConvertType.StrToDouble(HC); }
        }

        /// <summary>
        /// 开多订单
        /// </summary>
        private string OQ = string.Empty;

        /// <summary>
        /// 开多订单
        /// </summary>
        public long OpenQty
        {
            get { return ConvertType.StrToLong(OQ); }
        }

        /// <summary>
        /// 平多订单
        /// </summary>
        private string CQ = string.Empty;

        /// <summary>
        /// 平多订单
        /// </summary>
        public long CloseQty
        {
            get { return ConvertType.StrToLong(CQ); }
        }

        /// <summary>
        /// 开空订单
        /// </summary>
        private string BQ = string.Empty;

        /// <summary>
        /// 开空订单
        /// </summary>
        public long BuystopQty
        {
            // BQ and SQ are the short-open and short-close orders. Their property names say
            // Buystop and Sellstop.
            get { return ConvertType.StrToLong(BQ); }
        }

        /// <summary>
        /// 平空订单
        /// </summary>
        private string SQ = string.Empty;

        /// <summary>
        /// 平空订单
        /// </summary>
        public long SellstopQty
        {
            get { return ConvertType.StrToLong(SQ); }
        }

        //<SN>商品系统</SN>
        //<HC>持仓市值</HC>
        //<OQ>开多订单</OQ>
        //<CQ>平多订单</CQ>
        //<BQ>开空订单</BQ>
        //<SQ>平空订单</SQ>

        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <returns>返回字符串</returns>
        public override string ToString()
        {
            // The tag order here matches the field order.
            StringBuilder sb = new StringBuilder();
            sb.Append("<SN>" + this.SN + "</SN>");
            sb.Append("<HC>" + this.HC + "</HC>");
            sb.Append("<OQ>" + this.OQ + "</OQ>");
            sb.Append("<CQ>" + this.CQ + "</CQ>");
            sb.Append("<BQ>" + this.BQ + "</BQ>");
            sb.Append("<SQ>" + this.SQ + "</SQ>");
            return sb.ToString();
        }
    }
}
