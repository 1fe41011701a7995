using System.Text;
using UtilCommon;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>
    /// 集合数据   时间分段交易委托报表
    /// <TD>交易日期</TD>
    /// <ON>委托单号</ON>
    /// <COI>商品代码</COI>
    /// <CON>商品名称</CON>
    /// <OT>委托时间</OT>
    /// <OS>委托状态</OS>
    /// <BS>买卖方向</BS>
    /// <OC>开平标志</OC>
    /// <CM>成交方式</CM>
    /// <ST>盈损转让交割方式</ST>
    /// <SP>盈损转让价格</SP>
    /// <SH>盈损转让操作的持仓单号</SH>
    /// <OP>委托价格</OP>
    /// <OQ>委托数量</OQ>
    /// <TQ>成交数量</TQ>
    /// <CF>主动/被动订单</CF>
    /// <BT>订单类型</BT>
    /// <WDTY>撤单类型</WDTY>
    /// <WDT>撤单时间</WDT>
    /// </summary>
    public class TimebargainOrderReportQueryResultCollectionVO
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
            // TD is the trade date of the order row, kept as raw text.
            get { return TD; }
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
            // The order number is a long. This row also carries the commodity name, while the
            // trade detail row does not.
            get { return ConvertType.StrToLong(ON); }
        }

        /// <summary>
        /// 委托时间
        /// </summary>
        private string OT = string.Empty;

        /// <summary>
        /// 委托时间
        /// </summary>
        public string OrderTime
        {
            get { return OT; }
        }

        /// <summary>
        /// 委托状态
        /// </summary>
        private string OS = string.Empty;

        /// <summary>
        /// 委托状态
        /// </summary>
        public short Status
        {
            get { return ConvertType.StrToShort(OS); }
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
        /// 成交方式
        /// </summary>
        private string CM = string.Empty;

        /// <summary>
        /// 成交方式
        /// </summary>
        public short TransferMode
        {
            // CM means the trade mode in this row but the original margin in the funds row. Tag
            // names repeat with different meanings across row types.
            get { return ConvertType.StrToShort(CM); }
        }

        /// <summary>
        /// 盈损转让交割方式
        /// </summary>
        private string ST = string.Empty;

        /// <summary>
        /// 盈损转让交割方式
        /// </summary>
        public short TimeTransferFlag
        {
            // ST and SP describe the profit and loss transfer. SH is kept as text because it names
            // the hold it acts on.
            get { return ConvertType.StrToShort(ST); }
        }

        /// <summary>
        /// 盈损转让价格
        /// </summary>
        private string SP = string.Empty;

        /// <summary>
        /// 盈损转让价格
        /// </summary>
        public double TransferPrice
        {
            get { return ConvertType.StrToDouble(SP); }
        }

        /// <summary>
        /// 盈损转让操作的持仓单号
        /// </summary>
        private string SH = string.Empty;

        /// <summary>
        /// 盈损转让操作的持仓单号
        /// </summary>
        public string TransferHoldID
        {
            get { return SH; }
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
        /// 委托价格
        /// </summary>
        private string OP = string.Empty;

        /// <summary>
        /// 委托价格
        /// </summary>
        public double OrderPrice
        {
            get { return ConvertType.StrToDouble(OP); }
        }

        /// <summary>
        /// 委托数量
        /// </summary>
        private string OQ = string.Empty;

        /// <summary>
        /// 委托数量
        /// </summary>
        public long OrderQuantity
        {
            get { return ConvertType.StrToLong(OQ); }
        }

        /// <summary>
        /// 成交数量
        /// </summary>
        private string TQ = string.Empty;

        /// <summary>
        /// 成交数量
        /// </summary>
        public long ANTradeQty
        {
            get { return ConvertType.StrToLong(TQ); }
        }

        /// <summary>
        /// 主动/被动订单
        /// </summary>
        private string CF = string.Empty;

        /// <summary>
        /// 主动/被动订单
        /// </summary>
        public short TransferFlag
        {
            // CF means the active or passive order flag here, not a fee, and is parsed as a short.
            get { return ConvertType.StrToShort(CF); }
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        private string BT;

        /// <summary>
        /// 订单类型
        /// </summary>
        public short BillOrderType
        {
            // BT and WDTY start as null, not empty. ToString then writes an empty tag for them
            // while they are unset, but the conversion is still handed null.
            get { return ConvertType.StrToShort(BT); }
        }

        /// <summary>
        /// 撤单类型
        /// </summary>
        private string WDTY;

        /// <summary>
        /// 撤单类型
        /// </summary>
        public short WithdrawType
        {
            get { return ConvertType.StrToShort(WDTY); }
        }

        /// <summary>
        /// 撤单时间
        /// </summary>
        private string WDT = string.Empty;

        /// <summary>
        /// 撤单时间
        /// </summary>
        public string WithdrawTime
        {
            get { return WDT; }
        }

        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <returns>返回字符串</returns>
        public override string ToString()
        {
            //<TD>交易日期</TD>
            //<ON>委托单号</ON>
            //<COI>商品代码</COI>
            //<CON>商品名称</CON>
            //<OT>委托时间</OT>
            //<OS>委托状态</OS>
            //<BS>买卖方向</BS>
            //<OC>开平标志</OC>
            //<CM>成交方式</CM>
            //<ST>盈损转让交割方式</ST>
            //<SP>盈损转让价格</SP>
            //<SH>盈损转让操作的持仓单号</SH>
            //<OP>委托价格</OP>
            //<OQ>委托数量</OQ>
            //<TQ>成交数量</TQ>
            //<CF>主动/被动订单</CF>
            //<BT>订单类型</BT>
            //<WDTY>撤单类型</WDTY>
            //<WDT>撤单时间</WDT>
            StringBuilder sb = new StringBuilder();
            // Tags are written in the same order as the class summary.
            sb.Append("<TD>" + this.TD + "</TD>");
            sb.Append("<ON>" + this.ON + "</ON>");
            sb.Append("<COI>" + this.COI + "</COI>");
            sb.Append("<CON>" + this.CON + "</CON>");
            sb.Append("<OT>" + this.OT + "</OT>");
            sb.Append("<OS>" + this.OS + "</OS>");
            sb.Append("<BS>" + this.BS + "</BS>");
            sb.Append("<OC>" + this.OC + "</OC>");
            sb.Append("<CM>" + this.CM + "</CM>");
            sb.Append("<ST>" + this.ST + "</ST>");
            sb.Append("<SP>" + this.SP + "</SP>");
            sb.Append("<SH>" + this.SH + "</SH>");
            sb.Append("<OP>" + this.OP + "</OP>");
            sb.Append("<OQ>" + this.OQ + "</OQ>");
            sb.Append("<TQ>" + this.TQ + "</TQ>");
            sb.Append("<CF>" + this.CF + "</CF>");
            sb.Append("<BT>" + this.BT + "</BT>");
            sb.Append("<WDTY>" + this.WDTY + "</WDTY>");
            sb.Append("<WDT>" + this.WDT + "</WDT>");
            return sb.ToString();
        }
    }
}
