using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 集合数据   时间分段交易成交明细报表
    /// <TD>交易日期</TD>
    /// <TN>成交号</TN>
    /// <ON>委托单号</ON>
    /// <TI>成交时间</TI>
    /// <TY>买卖方向</TY>
    /// <OC>开平标志</OC>
    /// <COI>商品代码</COI>
    /// <TP>成交价格</TP>
    /// <TQ>成交数量</TQ>
    /// <TPM>成交金额</TPM>
    /// <OP>平仓持仓价</OP>
    /// <CPL>本次转让盈亏</CPL>
    /// <CAT>本次转让增值税</CAT>
    /// <TF>交易手续费</TF>
    /// <ACF>追加手续费</ACF>
    /// <HN>开仓持仓单号</HN>
    /// <HT>开仓时间</HT>
    /// <TT>成交类型</TT>
    /// <ATD>原成交日期</ATD>
    /// </summary>
    public class TimebargainTradeDetailReportQueryResultCollectionVO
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
            // TD is the trade date of this fill, kept as raw text.
            get { return TD; }
        }

        /// <summary>
        /// 成交号
        /// </summary>
        private string TN = string.Empty;

        /// <summary>
        /// 成交号
        /// </summary>
        public long TradeNO
        {
            get { return ConvertType.StrToLong(TN); }
        }

        /// <summary>
        /// 委托单号
        /// </summary>
        private string ON = string.Empty;

        /// <summary>
        /// 委托单号
        /// </summary>
        public long OrderNO
        {
            get { return ConvertType.StrToLong(ON); }
        }

        /// <summary>
        /// 成交时间
        /// </summary>
        private string TI = string.Empty;

        /// <summary>
        /// 成交时间
        /// </summary>
        public string TradeTime
        {
            // TI holds the trade time as raw text. In the funds row the same tag means incoming
            // funds.
            get { return TI; }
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
            // The field is BS, but the summary and ToString use the tag TY for buy/sell.
            get { return ConvertType.StrToShort(BS); }
        }

        /// <summary>
        /// 开平标志
        /// </summary>
        private string OC = string.Empty;

        /// <summary>
        /// 开平标志
        /// </summary>
        public short OrderTransfer
        {
            get { return ConvertType.StrToShort(OC); }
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
        /// 成交价格
        /// </summary>
        private string TP = string.Empty;

        /// <summary>
        /// 成交价格
        /// </summary>
        public double TradePrice
        {
            get { return ConvertType.StrToDouble(TP); }
        }

        /// <summary>
        /// 成交数量
        /// </summary>
        private string TQ = string.Empty;

        /// <summary>
        /// 成交数量
        /// </summary>
        public long TradeQty
        {
            get { return ConvertType.StrToLong(TQ); }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        private string TFU = string.Empty;

        /// <summary>
        /// 成交金额
        /// </summary>
        public double TradeAmount
        {
            // The trade amount is read from TFU, which ToString writes out under the tag TPM.
            get { return ConvertType.StrToDouble(TFU); }
        }

        /// <summary>
        /// 平仓持仓价
        /// </summary>
        private string OP = string.Empty;

        /// <summary>
        /// 平仓持仓价
        /// </summary>
        public double TransferHoldPrice
        {
            get { return ConvertType.StrToDouble(OP); }
        }

        /// <summary>
        /// 本次转让盈亏
        /// </summary>
        private string CPL = string.Empty;

        /// <summary>
        /// 本次转让盈亏
        /// </summary>
        public double TransferPL
        {
            get { return ConvertType.StrToDouble(CPL); }
        }

        /// <summary>
        /// 本次转让增值税
        /// </summary>
        private string CAT = string.Empty;

        /// <summary>
        /// 本次转让增值税
        /// </summary>
        public double TransferAddedTax
        {
            get { return ConvertType.StrToDouble(CAT); }
        }

        /// <summary>
        /// 交易手续费
        /// </summary>
        private string TF = string.Empty;

        /// <summary>
        /// 交易手续费
        /// </summary>
        public double TradeFee
        {
            get { return ConvertType.StrToDouble(TF); }
        }

        /// <summary>
        /// 追加手续费
        /// </summary>
        private string ACF = string.Empty;

        /// <summary>
        /// 追加手续费
        /// </summary>
        public double AddCommFee
        {
            get { return ConvertType.StrToDouble(ACF); }
        }

        /// <summary>
        /// 开仓持仓单号
        /// </summary>
        private string HN = string.Empty;

        /// <summary>
        /// 开仓持仓单号
        /// </summary>
        public string TransferHoldID
        {
            // HN is exposed as text through TransferHoldID, while the hold detail row parses its
            // own HN as a long.
            get { return HN; }
        }

        /// <summary>
        /// 开仓时间
        /// </summary>
        private string HT = string.Empty;

        /// <summary>
        /// 开仓时间
        /// </summary>
        public string HoldTime
        {
            get { return HT; }
        }

        /// <summary>
        /// 成交类型
        /// </summary>
        private string TT = string.Empty;

        /// <summary>
        /// 成交类型
        /// </summary>
        public short TradeType
        {
            get { return ConvertType.StrToShort(TT); }
        }

        /// <summary>
        /// 原成交日期
        /// </summary>
        private string ATD = string.Empty;

        /// <summary>
        /// 原成交日期
        /// </summary>
        public string TransferTradeDay
        {
            get { return ATD; }
            // This is the only setter in these rows. Assigning null throws NullReferenceException
            // because value.ToString() is called on it.
            set { ATD = value.ToString(); }
        }

        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <returns>返回字符串</returns>
        public override string ToString()
        {
            //<TD>交易日期</TD>
            //<TN>成交号</TN>
            //<COI>商品代码</COI>
            //<ON>委托单号</ON>
            //<TI>成交时间</TI>
            //<TY>买卖方向</TY>
            //<OC>开平标志</OC>
            //<TP>成交价格</TP>
            //<TQ>成交数量</TQ>
            //<TPM>成交金额</TPM>
            //<OP>平仓持仓价</OP>
            //<CPL>本次转让盈亏</CPL>
            //<CAT>本次转让增值税</CAT>
            //<TF>交易手续费</TF>
            //<ACF>追加手续费</ACF>
            //<HN>开仓持仓单号</HN>
            //<HT>开仓时间</HT>
            //<TT>成交类型</TT>
            //<ATD>原成交日期</ATD>

            StringBuilder sb = new StringBuilder();
            // The output order puts COI before ON, unlike the summary.
            sb.Append("<TD>" + this.TD + "</TD>");
            sb.Append("<TN>" + this.TN + "</TN>");
            sb.Append("<COI>" + this.COI + "</COI>");
            sb.Append("<ON>" + this.ON + "</ON>");
            sb.Append("<TI>" + this.TI + "</TI>");
            sb.Append("<TY>" + this.BS + "</TY>");
            sb.Append("<OC>" + this.OC + "</OC>");
            sb.Append("<TP>" + this.TP + "</TP>");
            sb.Append("<TQ>" + this.TQ + "</TQ>");
            sb.Append("<TPM>" + this.TFU + "</TPM>");
            sb.Append("<OP>" + this.OP + "</OP>");
            sb.Append("<CPL>" + this.CPL + "</CPL>");
            sb.Append("<CAT>" + this.CAT + "</CAT>");
            sb.Append("<TF>" + this.TF + "</TF>");
            sb.Append("<ACF>" + this.ACF + "</ACF>");
            // The opening hold number is written under the tag WF, not HN.
            sb.Append("<WF>" + this.HN + "</WF>");
            sb.Append("<HT>" + this.HT + "</HT>");
            sb.Append("<TT>" + this.TT + "</TT>");
            sb.Append("<ATD>" + this.ATD + "</ATD>");

            return sb.ToString();
        }
    }
}
