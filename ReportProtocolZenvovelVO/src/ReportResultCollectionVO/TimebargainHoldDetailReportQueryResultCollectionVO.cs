using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 集合数据   时间分段持仓明细报表
    /// <TD>交易日期</TD>
    /// <HN>持仓单号</HN>
    /// <TN>开仓委托交易号</TN>
    /// <COI>商品代码</COI>
    /// <BS>买卖方向</BS>
    /// <OP>开仓价格</OP>
    /// <P>持仓均价</P>
    /// <OQ>开仓数量</OQ>
    /// <HQ>持仓数量</HQ>
    /// <GQ>预监管数量</GQ>
    /// <HF>持仓资金</HF>
    /// <HM>持仓保证金</HM>
    /// <RD>剩余转出数量</RD>
    /// <HT>开仓时间</HT>
    /// </summary>
    public class TimebargainHoldDetailReportQueryResultCollectionVO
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
            // Fields keep their raw text. Only the properties convert it, and each property picks
            // its own numeric type.
            get { return TD; }
        }

        /// <summary>
        /// 持仓单号
        /// </summary>
        private string HN = string.Empty;

        /// <summary>
        /// 持仓单号
        /// </summary>
        public long HoldNo
        {
            // The hold number is parsed as a long. What the result is for empty or non-numeric
            // text depends on ConvertType.StrToLong.
            get { return ConvertType.StrToLong(HN); }
        }

        /// <summary>
        /// 开仓委托交易号
        /// </summary>
        private string TN = string.Empty;

        /// <summary>
        /// 开仓委托交易号
        /// </summary>
        public long OrderTradeNO
        {
            get { return ConvertType.StrToLong(TN); }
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
        /// 买卖方向
        /// </summary>
        private string BS = string.Empty;

        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BuySell
        {
            // The buy/sell direction is parsed as a short code. The meaning of each code is not
            // defined in this class.
            get { return ConvertType.StrToShort(BS); }
        }

        /// <summary>
        /// 开仓价格
        /// </summary>
        private string OP = string.Empty;

        /// <summary>
        /// 开仓价格
        /// </summary>
        public double OrderPrice
        {
            get { return ConvertType.StrToDouble(OP); }
        }

        /// <summary>
        /// 持仓均价
        /// </summary>
        private string P = string.Empty;

        /// <summary>
        /// 持仓均价
        /// </summary>
        public double HoldPrice
        {
            get { return ConvertType.StrToDouble(P); }
        }

        /// <summary>
        /// 开仓数量
        /// </summary>
        private string OQ = string.Empty;

        /// <summary>
        /// 开仓数量
        /// </summary>
        public long OrderQty
        {
            // The opening quantity and the held quantity can differ after part of a position is
            // closed. Both are read separately from the server.
            get { return ConvertType.StrToLong(OQ); }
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
        public double HoldAmount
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
        /// 剩余转出数量
        /// </summary>
        private string RD = string.Empty;

        /// <summary>
        /// 剩余转出数量
        /// </summary>
        public string TransResidueQty
        {
            // The remaining transfer quantity is exposed as raw text, not as a number. Changing it
            // to long would change the property's type for any caller that uses it.
            get { return RD; }
        }

        /// <summary>
        /// 开仓时间
        /// </summary>
        private string HT = string.Empty;

        /// <summary>
        /// 开仓时间
        /// </summary>
        public string OrderLTime
        {
            // The opening time is returned as raw text with no date parsing.
            get { return HT; }
        }

        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <returns>返回字符串</returns>

        public override string ToString()
        {
            //<TD>交易日期</TD>
            //<HN>持仓单号</HN>
            //<TN>开仓委托交易号</TN>
            //<COI>商品代码</COI>
            //<BS>买卖方向</BS>
            //<OP>开仓价格</OP>
            //<P>持仓均价</P>
            //<OQ>开仓数量</OQ>
            //<HQ>持仓数量</HQ>
            //<GQ>预监管数量</GQ>
            //<HF>持仓资金</HF>
            //<HM>持仓保证金</HM>
            //<RD>剩余转出数量</RD>
            //<HT>开仓时间</HT>

            StringBuilder sb = new StringBuilder();
            // The tag order here matches the order in the class summary. Each tag carries the raw
            // field value, not the converted property value.
            sb.Append("<TD>" + this.TD + "</TD>");
            sb.Append("<HN>" + this.HN + "</HN>");
            sb.Append("<TN>" + this.TN + "</TN>");
            sb.Append("<COI>" + this.COI + "</COI>");
            sb.Append("<BS>" + this.BS + "</BS>");
            sb.Append("<OP>" + this.OP + "</OP>");
            sb.Append("<P>" + this.P + "</P>");
            sb.Append("<OQ>" + this.OQ + "</OQ>");
            sb.Append("<HQ>" + this.HQ + "</HQ>");
            sb.Append("<GQ>" + this.GQ + "</GQ>");
            sb.Append("<HF>" + this.HF + "</HF>");
            sb.Append("<HM>" + this.HM + "</HM>");
            sb.Append("<RD>" + this.RD + "</RD>");
            sb.Append("<HT>" + this.HT + "</HT>");

            return sb.ToString();
        }
    }
}
