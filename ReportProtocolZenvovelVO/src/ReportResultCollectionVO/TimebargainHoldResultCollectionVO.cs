using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 集合数据   时间分段交易持仓报表
    /// <TD>交易日期</TD>
    /// <COI>商品代码</COI>
    /// <CON>商品名称</CON>
    /// <BS>买卖方向</BS>
    /// <HQ>持仓数量</HQ>
    /// <HAP>持仓均价</HAP>
    /// <GQ>预监管数量</GQ>
    /// <HF>持仓资金</HF>
    /// <HM>持仓保证金</HM>
    /// <HPL>浮动盈亏</HPL>
    /// </summary>
    public class TimebargainHoldResultCollectionVO
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        private string TD = string.Empty;

        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDay
        {
            // Every property in this row is read-only. Values reach the row only through its
            // private fields.
            get { return TD; }
        }

        /// <summary>
        /// 商品代码
        /// </summary>
        private string COI = string.Empty;

        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        private string CON = string.Empty;

        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get { return CON; }
        }

        /// <summary>
        /// 买卖方向
        /// </summary>
        private string BS = string.Empty;

        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BuySell
        {
            // BuySell is parsed as a short on every read of the property.
            get { return ConvertType.StrToShort(BS); }
        }

        /// <summary>
        /// 持仓数量
        /// </summary>
        private string HQ = string.Empty;

        /// <summary>
        /// 持仓数量
        /// </summary>
        public long HoldQty
        {
            get { return ConvertType.StrToLong(HQ); }
        }

        /// <summary>
        /// 持仓均价
        /// </summary>
        private string HAP = string.Empty;

        /// <summary>
        /// 持仓均价
        /// </summary>
        public double HoldAveragePrice
        {
            // The average hold price is kept as a double, so it can carry binary floating-point
            // rounding, for example 0.1 + 0.2 gives 0.30000000000000004.
            get { return ConvertType.StrToDouble(HAP); }
        }

        /// <summary>
        /// 预监管数量
        /// </summary>
        private string GQ = string.Empty;

        /// <summary>
        /// 预监管数量
        /// </summary>
        public long GQty
        {
            get { return ConvertType.StrToLong(GQ); }
        }

        /// <summary>
        /// 持仓资金
        /// </summary>
        private string HF = string.Empty;

        /// <summary>
        /// 持仓资金
        /// </summary>
        public double HoldFunds
        {
            get { return ConvertType.StrToDouble(HF); }
        }

        /// <summary>
        /// 持仓保证金
        /// </summary>
        private string HM = string.Empty;

        /// <summary>
        /// 持仓保证金
        /// </summary>
        public double Margin
        {
            get { return ConvertType.StrToDouble(HM); }
        }

        /// <summary>
        /// 浮动盈亏
        /// </summary>
        private string HPL = string.Empty;

        /// <summary>
        /// 浮动盈亏
        /// </summary>
        public double HoldProfitLoss
        {
            // HPL means floating profit and loss here. In the funds row the same tag name means
            // today's hold profit and loss.
            get { return ConvertType.StrToDouble(HPL); }
        }

        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <returns>返回字符串</returns>
        public override string ToString()
        {
            //<TD>交易日期</TD>
            //<COI>商品代码</COI>
            //<CON>商品名称</CON>
            //<BS>买卖方向</BS>
            //<HQ>持仓数量</HQ>
            //<HAP>持仓均价</HAP>
            //<GQ>预监管数量</GQ>
            //<HF>持仓资金</HF>
            //<HM>持仓保证金</HM>
            //<HPL>浮动盈亏</HPL>
            StringBuilder sb = new StringBuilder();
            // BS is written before COI and CON, so this output order does not follow the order in
            // the summary.
            sb.Append("<TD>" + this.TD + "</TD>");
            sb.Append("<BS>" + this.BS + "</BS>");
            sb.Append("<COI>" + this.COI + "</COI>");
            sb.Append("<CON>" + this.CON + "</CON>");
            sb.Append("<HQ>" + this.HQ + "</HQ>");
            sb.Append("<HAP>" + this.HAP + "</HAP>");
            sb.Append("<GQ>" + this.GQ + "</GQ>");
            sb.Append("<HF>" + this.HF + "</HF>");
            sb.Append("<HM>" + this.HM + "</HM>");
            sb.Append("<HPL>" + this.HPL + "</HPL>");

            return sb.ToString();
        }
    }
}
