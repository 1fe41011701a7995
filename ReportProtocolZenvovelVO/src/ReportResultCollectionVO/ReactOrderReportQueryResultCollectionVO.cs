/*
 * Holds one order-query report row as raw text fields and offers it two ways: read-only typed
 * properties that convert the text through ConvertType each time they are read, and ToString,
 * which writes every field back out as XML-style elements. Each private field name is also its
 * element name, so the text in OP is emitted as <OP>...</OP> and is also what OrderPrice converts.
 * No member of the class assigns a field beyond its empty initial value, so the data must already
 * be in the fields before either view is used.
 */
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    using System.Text;

    using UtilCommon;

    public class ReactOrderReportQueryResultCollectionVO
    {
        /// <summary>
        /// 获取对象XML
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Builds a flat run of sibling elements with no enclosing root, in a fixed order that
            // differs from the order the properties are declared in. The raw strings are copied
            // unchanged, not the converted property values. With every field still empty the
            // result is 26 empty pairs, starting <TD></TD><COI></COI>.
            StringBuilder xml = new StringBuilder();
            xml.Append("<TD>" + TD + "</TD>");
            xml.Append("<COI>" + COI + "</COI>");
            xml.Append("<CON>" + CON + "</CON>");
            xml.Append("<ON>" + ON + "</ON>");
            xml.Append("<BS>" + BS + "</BS>");
            xml.Append("<SEF>" + SEF + "</SEF>");
            xml.Append("<OTY>" + OTY + "</OTY>");
            xml.Append("<STA>" + STA + "</STA>");
            xml.Append("<OP>" + OP + "</OP>");
            xml.Append("<OQ>" + OQ + "</OQ>");
            xml.Append("<OT>" + OT + "</OT>");
            xml.Append("<TP>" + TP + "</TP>");
            xml.Append("<TQ>" + TQ + "</TQ>");
            xml.Append("<MP>" + MP + "</MP>");
            xml.Append("<OD>" + OD + "</OD>");
            xml.Append("<SL>" + SL + "</SL>");
            xml.Append("<SP>" + SP + "</SP>");
            xml.Append("<FMAR>" + FMAR + "</FMAR>");
            xml.Append("<FF>" + FF + "</FF>");
            xml.Append("<FAF>" + FAF + "</FAF>");
            xml.Append("<CM>" + CM + "</CM>");
            xml.Append("<HN>" + HN + "</HN>");
            xml.Append("<SPLF>" + SPLF + "</SPLF>");
            xml.Append("<WDTI>" + WDTI + "</WDTI>");
            xml.Append("<WDTY>" + WDTY + "</WDTY>");
            // ED is emitted last. In this class it backs ValidityOrderDay, a count, while sibling
            // report classes use the same ED tag for an end time string, so a shared tag name does
            // not mean a shared meaning.
            xml.Append("<ED>" + ED + "</ED>");
            return xml.ToString();
        }




        /// <summary>
        /// Each backing field starts as an empty string rather than null, so ToString writes an
        /// empty element for any field that was never filled.
        /// </summary>
        private string TD = string.Empty;
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDate
        {
            get { return TD; }
        }

        private string ON = string.Empty;
        /// <summary>
        /// 委托单号
        /// </summary>
        public long DelistNO
        {
            // Converted on every read with nothing cached; the stored text is left as it was, so
            // ToString still shows the original form.
            get { return ConvertType.StrToLong(ON); }
        }

        private string COI = string.Empty;
        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
        }

        private string CON = string.Empty;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string CommodityName
        {
            get { return CON; }
        }

        private string BS = string.Empty;
        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BuySell
        {
            get { return ConvertType.StrToShort(BS); }
        }

        private string SEF = string.Empty;
        /// <summary>
        /// 下单类型
        /// </summary>
        public short OrderType
        {
            get { return ConvertType.StrToShort(SEF); }
        }

        private string OTY = string.Empty;
        /// <summary>
        /// 价格类型
        /// </summary>
        public short OrderPriceType
        {
            // Each property's field name is also its XML tag, so renaming a field means changing
            // the matching Append line in ToString as well, or the output tag and the property
            // will drift apart.
            get { return ConvertType.StrToShort(OTY); }
        }

        private string STA = string.Empty;
        /// <summary>
        /// 类型
        /// </summary>
        public short State
        {
            get { return ConvertType.StrToShort(STA); }
        }

        private string OP = string.Empty;
        /// <summary>
        /// 委托价格
        /// </summary>
        public double OrderPrice
        {
            get { return ConvertType.StrToDouble(OP); }
        }

        private string OQ = string.Empty;
        /// <summary>
        /// 委托数量
        /// </summary>
        public long OrderQuantity
        {
            get { return ConvertType.StrToLong(OQ); }
        }

        private string OT = string.Empty;
        /// <summary>
        /// 委托时间
        /// </summary>
        public string OrderTime
        {
            get { return OT; }
        }

        private string TP = string.Empty;
        /// <summary>
        /// 成交价格
        /// </summary>
        public double TransactionPrice
        {
            get { return ConvertType.StrToDouble(TP); }
        }

        private string TQ = string.Empty;
        /// <summary>
        /// 成交数量
        /// </summary>
        public double TransactionQty
        {
            // The traded quantity is read as a double while the order quantity in OQ is read as a
            // long, so the two quantities go through different ConvertType routines.
            get { return ConvertType.StrToDouble(TQ); }
        }

        private string MP = string.Empty;
        /// <summary>
        /// 市价
        /// </summary>
        public double MarketPrice
        {
            get { return ConvertType.StrToDouble(MP); }
        }

        private string OD = string.Empty;
        /// <summary>
        /// 指定点差
        /// </summary>
        public double OrderSpread
        {
            get { return ConvertType.StrToDouble(OD); }
        }

        private string SL = string.Empty;
        /// <summary>
        /// 止损
        /// </summary>
        public double StopLoss
        {
            get { return ConvertType.StrToDouble(SL); }
        }

        private string SP = string.Empty;
        /// <summary>
        /// 止盈
        /// </summary>
        public double StopProfit
        {
            get { return ConvertType.StrToDouble(SP); }
        }

        private string FMAR = string.Empty;
        /// <summary>
        /// 冻结保证金
        /// </summary>
        public double FrozenMargin
        {
            get { return ConvertType.StrToDouble(FMAR); }
        }

        private string FF = string.Empty;
        /// <summary>
        /// 冻结手续费
        /// </summary>
        public double FrozenFee
        {
            get { return ConvertType.StrToDouble(FF); }
        }

        private string FAF = string.Empty;
        /// <summary>
        /// 冻结附加费
        /// </summary>
        public double FrozenAddedFee
        {
            get { return ConvertType.StrToDouble(FAF); }
        }

        private string CM = string.Empty;
        /// <summary>
        /// 平仓方式
        /// </summary>
        public short RingOutWay
        {
            get { return ConvertType.StrToShort(CM); }
        }

        private string HN = string.Empty;
        /// <summary>
        /// 配仓单号
        /// </summary>
        public long AssignPositionNumber
        {
            get { return ConvertType.StrToLong(HN); }
        }

        private string SPLF = string.Empty;
        /// <summary>
        /// 止损止盈标志
        /// </summary>
        public short StopLossProfitSign
        {
            get { return ConvertType.StrToShort(SPLF); }
        }

        private string WDTI = string.Empty;
        /// <summary>
        /// 撤销时间
        /// </summary>
        public string RevokeTime
        {
            // Time values such as WDTI and OT are passed through as stored text with no parsing,
            // so their format is whatever was put in the field.
            get { return WDTI; }
        }

        private string WDTY = string.Empty;
        /// <summary>
        /// 撤销类型
        /// </summary>
        public short RevokeType
        {
            get { return ConvertType.StrToShort(WDTY); }
        }

        private string ED = string.Empty;
        /// <summary>
        /// 有效委托天数
        /// </summary>
        public long ValidityOrderDay
        {
            get { return ConvertType.StrToLong(ED); }
        }
    }
}
