/*
 * Holds the rows returned by several report queries as raw strings: positions, orders, fills,
 * allotment and subscription funds, and a fund summary with detail entries. It turns those strings
 * into typed values or tagged text on demand. Every field is a private string that starts as
 * string.Empty. Public getters either hand the string back unchanged (dates, times, names, some
 * IDs) or parse it on every read with ConvertType into long, short, int or double. Each ToString
 * writes one <NAME>value</NAME> pair per field, using the field's short name as the tag, in the
 * order of its Append calls rather than declaration order; SFS also appends its SysName entries
 * line by line after its own three tags.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UtilCommon;
using ReportProtocol.Zenvovel.VO.ReportResultVO;
using CommunicateInterface;

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>持仓明细查询
    /// 
    /// </summary>
    public class QuoteholddetailReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //持仓编号
        private string HN = string.Empty;
        //交易编号
        private string TN = string.Empty;
        //交易品种代码
        private string COI = string.Empty;
        //交易品种名称
        private string CON = string.Empty;
        //买卖方向
        private string BS = string.Empty;
        //开仓单价
        private string OP = string.Empty;
        //持仓单价
        private string HP = string.Empty;
        //持仓量
        private string CQ = string.Empty;
        //冻结量
        private string FQ = string.Empty;
        //开仓存数
        private string OQ = string.Empty;
        //开仓日期时间
        private string ORT = string.Empty;
        //持仓保证金
        private string HM = string.Empty;
        //浮动盈亏
        private string FL = string.Empty;
        //持仓费用
        private string HF = string.Empty;
        //延期费
        private string DF = string.Empty;
        /// <summary>
        /// Produces one flat string of sixteen tag pairs with no root element and nothing between
        /// pairs, so every field appears even when blank. The order is TD, COI, CON, HN, TN, OP,
        /// BS, HP, CQ, FQ, OQ, ORT, FL, HM, HF, DF, which is not the declaration order, so a reader
        /// that splits this text by position must follow this sequence. Example: with only COI set
        /// to "A1", the output begins
        /// "&lt;TD&gt;&lt;/TD&gt;&lt;COI&gt;A1&lt;/COI&gt;&lt;CON&gt;&lt;/CON&gt;&lt;HN&gt;&lt;/HN&gt;".
        /// </summary>
        public override string ToString()
        {
            // Each Append receives a string already joined with +, so the builder only saves
            // copying the growing result across the sixteen steps.
            StringBuilder SPList = new StringBuilder();
            // An empty TD still yields "<TD></TD>", so consumers can count on every tag being
            // present in every row.
            SPList.Append("<TD>" + TD + "</TD>");
            SPList.Append("<COI>" + COI + "</COI>");
            SPList.Append("<CON>" + CON + "</CON>");
            SPList.Append("<HN>" + HN + "</HN>");
            SPList.Append("<TN>" + TN + "</TN>");
            SPList.Append("<OP>" + OP + "</OP>");
            // BS is written after OP here, although it is declared before it.
            SPList.Append("<BS>" + BS + "</BS>");
            SPList.Append("<HP>" + HP + "</HP>");
            SPList.Append("<CQ>" + CQ + "</CQ>");
            SPList.Append("<FQ>" + FQ + "</FQ>");
            SPList.Append("<OQ>" + OQ + "</OQ>");
            SPList.Append("<ORT>" + ORT + "</ORT>");
            // FL is written before HM, the reverse of their declaration order.
            SPList.Append("<FL>" + FL + "</FL>");
            SPList.Append("<HM>" + HM + "</HM>");
            SPList.Append("<HF>" + HF + "</HF>");
            SPList.Append("<DF>" + DF + "</DF>");
            // The text is rebuilt from the current field values on every call; the object keeps no
            // cached copy.
            return SPList.ToString();
        }


        //交易日期
        public string TradeDate
        {
            // The trade date comes back exactly as stored; no date parsing happens here, so its
            // format is whatever the source string used.
            get
            {
                return TD;
            }
        }

        //持仓编号
        public long HoldNumber
        {
            get
            {
                // HN is parsed anew on each read instead of being cached as a long, so repeated
                // reads repeat the conversion; what a blank or non-numeric HN yields is decided by
                // ConvertType.StrToLong.
                return ConvertType.StrToLong(HN);
            }
        }

        //交易编号
        public long TransactionNumber
        {
            get
            {
                // TN and HN are separate numbers held in separate fields, though both go through
                // the same long parser.
                return ConvertType.StrToLong(TN);
            }
        }

        //交易品种代码
        public string CommodityID
        {
            get
            {
                // The commodity code stays text because it is never parsed, so a code such as
                // "007" keeps its leading zeros.
                return COI;
            }
        }

        //交易品种名称
        public string CommodityName
        {
            get
            {
                // The name is returned as stored, with no trimming or conversion.
                return CON;
            }
        }

        //买卖方向
        public short BuySell
        {
            get
            {
                // Direction is a numeric code narrowed to short by StrToShort, so it must fit
                // between -32768 and 32767; compare it against the codes used elsewhere rather
                // than against text.
                return ConvertType.StrToShort(BS);
            }
        }

        //开仓单价
        public double OpenPositionPrice
        {
            get
            {
                // Parsing to double, a binary floating type, means a price such as "0.1" becomes
                // the nearest representable value, so sums or equality tests on prices need a
                // tolerance.
                return ConvertType.StrToDouble(OP);
            }
        }

        //持仓单价
        public double HoldPrice
        {
            get
            {
                // The holding price HP is kept separately from the opening price OP, and the
                // getter does not derive one from the other.
                return ConvertType.StrToDouble(HP);
            }
        }

        //持仓量
        public long HoldQuantity
        {
            get
            {
                // HoldQuantity reads CQ, so search for CQ, not for a field named after the
                // property, when tracing the <CQ> tag.
                return ConvertType.StrToLong(CQ);
            }
        }

        //冻结量
        public long FreezeNumber
        {
            get
            {
                // The frozen quantity is returned on its own and is not subtracted from
                // HoldQuantity. For example, CQ "10" and FQ "4" give 10 and 4, not an available
                // amount of 6.
                return ConvertType.StrToLong(FQ);
            }
        }

        //开仓存数
        public long OpenPositionNumber
        {
            get
            {
                // OQ is read as a count and converted to long, like the other quantities in this
                // class.
                return ConvertType.StrToLong(OQ);
            }
        }

        //开仓日期时间
        public string OpenPositionTime
        {
            get
            {
                // The opening date-time stays a raw string, so any comparison between times must
                // parse it first.
                return ORT;
            }
        }

        //持仓保证金
        public double HoldDeposit
        {
            get
            {
                // The margin HM is parsed as double on each read.
                return ConvertType.StrToDouble(HM);
            }
        }

        //浮动盈亏
        public double FloatProfitLoss
        {
            get
            {
                // Floating profit or loss is stored, not computed from HP and a market price, so
                // it changes only when FL itself is replaced.
                return ConvertType.StrToDouble(FL);
            }
        }

        //持仓费用
        public double HoldMoney
        {
            get
            {
                // HoldMoney reads HF, the holding fee field, despite the property's name.
                return ConvertType.StrToDouble(HF);
            }
        }

        //延期费
        public double Demurrage
        {
            get
            {
                // Demurrage reads DF and is parsed independently of the other fees.
                return ConvertType.StrToDouble(DF);
            }
        }
    }
}

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{

    /// <summary>交易委托单查询
    /// 
    /// </summary>
    public class QuoteorderReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //委托编号
        private string ON = string.Empty;
        //交易品种代码
        private string COI = string.Empty;
        //交易品种名称
        private string CON = string.Empty;
        //买卖方向
        private string BS = string.Empty;
        //委托类型
        private string SEF = string.Empty;
        //委托价格类型
        private string OTY = string.Empty;
        //状态
        private string STA = string.Empty;
        //委托价格
        private string OP = string.Empty;
        //委托数量
        private string OQ = string.Empty;
        //委托时间
        private string OT = string.Empty;
        //成交价格
        private string TP = string.Empty;
        //市场价格
        private string MP = string.Empty;
        //委托价差
        private string OD = string.Empty;
        //止损价
        private string SL = string.Empty;
        //止盈价
        private string SP = string.Empty;
        //冻冻结保证金
        private string FMAR = string.Empty;
        //冻结手续费
        private string FF = string.Empty;
        //冻结追加手续费
        private string FAF = string.Empty;
        //平仓方式
        private string CM = string.Empty;
        //平仓持仓编号
        private string HN = string.Empty;
        //止损盈标志
        private string SPLF = string.Empty;
        //撤销时间
        private string WDTI = string.Empty;
        //撤销类型
        private string WDTY = string.Empty;
        //有效委托天数
        private string ED = string.Empty;
        /// <summary>
        /// Writes 25 tag pairs. ON moves from its declared second place to follow CON, and the rest
        /// keep declaration order. Example: with ON "15" and everything else empty, the output
        /// starts
        /// "&lt;TD&gt;&lt;/TD&gt;&lt;COI&gt;&lt;/COI&gt;&lt;CON&gt;&lt;/CON&gt;&lt;ON&gt;15&lt;/ON&gt;&lt;BS&gt;&lt;/BS&gt;".
        /// </summary>
        public override string ToString()
        {
            // The builder gathers all 25 pairs, and blank fields still add their empty tags.
            StringBuilder SPList = new StringBuilder();
            SPList.Append("<TD>" + TD + "</TD>");
            SPList.Append("<COI>" + COI + "</COI>");
            SPList.Append("<CON>" + CON + "</CON>");
            SPList.Append("<ON>" + ON + "</ON>");
            SPList.Append("<BS>" + BS + "</BS>");
            SPList.Append("<SEF>" + SEF + "</SEF>");
            SPList.Append("<OTY>" + OTY + "</OTY>");
            SPList.Append("<STA>" + STA + "</STA>");
            // OP in this class holds the order price, while in the holding and fill classes OP
            // holds an opening price. The same tag therefore carries a different meaning depending
            // on the class that wrote it.
            SPList.Append("<OP>" + OP + "</OP>");
            SPList.Append("<OQ>" + OQ + "</OQ>");
            SPList.Append("<OT>" + OT + "</OT>");
            SPList.Append("<TP>" + TP + "</TP>");
            SPList.Append("<MP>" + MP + "</MP>");
            SPList.Append("<OD>" + OD + "</OD>");
            SPList.Append("<SL>" + SL + "</SL>");
            SPList.Append("<SP>" + SP + "</SP>");
            // FMAR, FF and FAF are three separate frozen amounts written side by side; ToString
            // does not total them.
            SPList.Append("<FMAR>" + FMAR + "</FMAR>");
            SPList.Append("<FF>" + FF + "</FF>");
            SPList.Append("<FAF>" + FAF + "</FAF>");
            SPList.Append("<CM>" + CM + "</CM>");
            // The tag HN also appears in the holding and fill classes, so the producing class must
            // be known before text from these classes is parsed.
            SPList.Append("<HN>" + HN + "</HN>");
            SPList.Append("<SPLF>" + SPLF + "</SPLF>");
            SPList.Append("<WDTI>" + WDTI + "</WDTI>");
            SPList.Append("<WDTY>" + WDTY + "</WDTY>");
            SPList.Append("<ED>" + ED + "</ED>");

            // The result ends with </ED> and has no trailing line break, unlike the entries
            // written by SFS.
            return SPList.ToString();
        }

        //交易日期
        public string TradeDate
        {
            get
            {
                // The date is returned unparsed, as in every other class here.
                return TD;
            }
        }

        //委托编号
        public long OrderNO
        {
            get
            {
                // ON is converted to long on each read through the OrderNO getter.
                return ConvertType.StrToLong(ON);
            }
        }

        //交易品种代码
        public string CommodityID
        {
            get
            {
                return COI;
            }
        }

        //交易品种名称
        public string CommodityName
        {
            get
            {
                return CON;
            }
        }

        //买卖方向
        public short BuySell
        {
            get
            {
                // The direction code goes through StrToShort exactly as in the holding and fill
                // classes.
                return ConvertType.StrToShort(BS);
            }
        }

        //委托类型
        public short OrderType
        {
            get
            {
                // SEF supplies the order type code; like other short codes it must lie in the
                // range -32768 to 32767.
                return ConvertType.StrToShort(SEF);
            }
        }

        //委托价格类型
        public short OrderPriceType
        {
            get
            {
                // OTY is read as a separate short code from SEF, so price type and order type are
                // independent values.
                return ConvertType.StrToShort(OTY);
            }
        }

        //状态
        public short State
        {
            get
            {
                // The state code STA is re-read on every access, so a replaced STA string is
                // visible on the next read.
                return ConvertType.StrToShort(STA);
            }
        }

        //委托价格
        public double OrderPrice
        {
            get
            {
                // The order price comes from OP; see the note on OP in ToString about its meaning
                // in other classes.
                return ConvertType.StrToDouble(OP);
            }
        }

        //委托数量
        public long OrderQuantity
        {
            get
            {
                // The order quantity OQ is read as long.
                return ConvertType.StrToLong(OQ);
            }
        }

        //委托时间
        public string OrderTime
        {
            get
            {
                // The order time stays text.
                return OT;
            }
        }

        //成交价格
        public double TransactionPrice
        {
            get
            {
                // The fill price TP and the order price OP are returned separately. For example,
                // OP "10.0" and TP "9.8" give 10.0 and 9.8, and no difference between them is
                // computed here.
                return ConvertType.StrToDouble(TP);
            }
        }

        //市场价格
        public double MarketPrice
        {
            get
            {
                // The market price MP is parsed on its own and is not compared with OP or TP.
                return ConvertType.StrToDouble(MP);
            }
        }

        //委托价差
        public double OrderSpread
        {
            get
            {
                // The spread OD is stored as text and parsed as double, not derived from the two
                // prices.
                return ConvertType.StrToDouble(OD);
            }
        }

        //止损价
        public double StopLoss
        {
            get
            {
                // The stop-loss and stop-profit prices are parsed independently, and neither is
                // checked against the order price.
                return ConvertType.StrToDouble(SL);
            }
        }

        //止盈价
        public double StopProfit
        {
            get
            {
                // SP is converted with the same double parser as SL.
                return ConvertType.StrToDouble(SP);
            }
        }

        //冻冻结保证金
        public double FrozenMargin
        {
            get
            {
                // FMAR is the only four-letter tag among the frozen amounts; it is parsed as
                // double like FF and FAF.
                return ConvertType.StrToDouble(FMAR);
            }
        }

        //冻结手续费
        public double FrozenFee
        {
            get
            {
                // The frozen fee FF is returned as its own amount.
                return ConvertType.StrToDouble(FF);
            }
        }

        //冻结追加手续费
        public double FrozenAddedFee
        {
            get
            {
                // The added frozen fee FAF is kept apart from FF and is not added to it.
                return ConvertType.StrToDouble(FAF);
            }
        }

        //平仓方式
        public short RingOutWay
        {
            get
            {
                // The close method CM is a short code read through RingOutWay.
                return ConvertType.StrToShort(CM);
            }
        }

        //平仓持仓编号
        public long AssignPositionNumber
        {
            get
            {
                // AssignPositionNumber reads HN, the only position number this class carries.
                return ConvertType.StrToLong(HN);
            }
        }

        //止损盈标志
        public short StopLossProfitSign
        {
            get
            {
                // The flag SPLF is a numeric short, not a bool, so callers compare it with numeric
                // values.
                return ConvertType.StrToShort(SPLF);
            }
        }

        //撤销时间
        public string RevokeTime
        {
            get
            {
                // The cancel time WDTI stays text.
                return WDTI;
            }
        }

        //撤销类型
        public short RevokeType
        {
            get
            {
                // The cancel type WDTY is a short code.
                return ConvertType.StrToShort(WDTY);
            }
        }

        //有效委托天数
        public long ValidityOrderDay
        {
            get
            {
                // ED here is a day count parsed as long, while in the allotment and subscription
                // classes ED is an end date kept as text.
                return ConvertType.StrToLong(ED);
            }
        }
    }
}

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{

    /// <summary>成交明细查询
    /// 
    /// </summary>
    public class QuotetradedetailReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //交易编号
        private string TN = string.Empty;
        //委托编号
        private string ON = string.Empty;
        //持仓编号
        private string HN = string.Empty;
        //成交时间
        private string TI = string.Empty;
        //交易品种代码
        private string COI = string.Empty;
        //交易品种名称
        private string CON = string.Empty;
        //买卖方向
        private string BS = string.Empty;
        //开平标志
        private string OC = string.Empty;
        //成交价格
        private string TP = string.Empty;
        //成交数量
        private string TQ = string.Empty;
        //成交金额
        private string TM = string.Empty;
        //平仓盈亏
        private string CPL = string.Empty;
        //开仓时间
        private string HT = string.Empty;
        //手续费
        private string C = string.Empty;
        //追加手续费
        private string AF = string.Empty;
        //成交类型
        private string TT = string.Empty;
        //开仓单价
        private string OP = string.Empty;
        //持仓单价
        private string HP = string.Empty;
        /// <summary>
        /// Writes 19 tag pairs in the order TD, COI, CON, ON, BS, TN, HN, TI, OP, OC, TP, TQ, TM,
        /// CPL, HT, C, AF, TT, HP. OP is pulled forward from near the end, and HP is left last.
        /// </summary>
        public override string ToString()
        {
            // One builder collects all 19 pairs for the fill row.
            StringBuilder SPList = new StringBuilder();
            SPList.Append("<TD>" + TD + "</TD>");
            SPList.Append("<COI>" + COI + "</COI>");
            SPList.Append("<CON>" + CON + "</CON>");
            SPList.Append("<ON>" + ON + "</ON>");
            SPList.Append("<BS>" + BS + "</BS>");
            SPList.Append("<TN>" + TN + "</TN>");
            SPList.Append("<HN>" + HN + "</HN>");
            SPList.Append("<TI>" + TI + "</TI>");
            // OP is written between TI and OC, although it is declared second to last.
            SPList.Append("<OP>" + OP + "</OP>");
            SPList.Append("<OC>" + OC + "</OC>");
            SPList.Append("<TP>" + TP + "</TP>");
            SPList.Append("<TQ>" + TQ + "</TQ>");
            // TM is written exactly as stored and is not recomputed from TP and TQ.
            SPList.Append("<TM>" + TM + "</TM>");
            SPList.Append("<CPL>" + CPL + "</CPL>");
            SPList.Append("<HT>" + HT + "</HT>");
            SPList.Append("<C>" + C + "</C>");
            SPList.Append("<AF>" + AF + "</AF>");
            SPList.Append("<TT>" + TT + "</TT>");
            // HP closes the row, so the output ends with "</HP>".
            SPList.Append("<HP>" + HP + "</HP>");
            return SPList.ToString();
        }

        //交易日期
        public string TradeDate
        {
            get
            {
                // The trade date stays text.
                return TD;
            }
        }

        //交易编号
        public long TransactionNumber
        {
            get
            {
                // The trade number TN is parsed as long.
                return ConvertType.StrToLong(TN);
            }
        }

        //委托编号
        public long OrderNumber
        {
            get
            {
                // The order number ON is parsed as long, matching the type of OrderNO in the order
                // class.
                return ConvertType.StrToLong(ON);
            }
        }

        //持仓编号
        public long PositionsNumber
        {
            get
            {
                // PositionsNumber reads HN as long.
                return ConvertType.StrToLong(HN);
            }
        }

        //成交时间
        public string TransactionTime
        {
            get
            {
                // The fill time TI is returned unparsed.
                return TI;
            }
        }

        //交易品种代码
        public string CommodityID
        {
            get
            {
                return COI;
            }
        }

        //交易品种名称
        public string CommodityName
        {
            get
            {
                return CON;
            }
        }

        //买卖方向
        public short BuySell
        {
            get
            {
                return ConvertType.StrToShort(BS);
            }
        }

        //开平标志
        public short OpenFlatType
        {
            get
            {
                // The open/close flag OC is a short code.
                return ConvertType.StrToShort(OC);
            }
        }

        //成交价格
        public double TransactionPrice
        {
            get
            {
                // The fill price TP is parsed as double.
                return ConvertType.StrToDouble(TP);
            }
        }

        //成交数量
        public long TransactionQuantity
        {
            get
            {
                // The fill quantity TQ is parsed as long.
                return ConvertType.StrToLong(TQ);
            }
        }

        //成交金额
        public double TransactionMoney
        {
            get
            {
                // TransactionMoney is parsed from TM alone. With TP "10.5", TQ "3" and TM "31.5"
                // the three values are read independently, and a TM that disagreed with 10.5 × 3
                // would be returned as is.
                return ConvertType.StrToDouble(TM);
            }
        }

        //平仓盈亏
        public double RingOutProfitLoss
        {
            get
            {
                // The closing profit or loss CPL is stored, not computed from the prices.
                return ConvertType.StrToDouble(CPL);
            }
        }

        //开仓时间
        public string OpenPositionTime
        {
            get
            {
                // OpenPositionTime reads the field HT and stays text.
                return HT;
            }
        }

        //手续费
        public double Factorage
        {
            get
            {
                // Factorage reads the field C and parses it as double.
                return ConvertType.StrToDouble(C);
            }
        }

        //追加手续费
        public double MemberAddFactorage
        {
            get
            {
                // MemberAddFactorage reads AF and is not combined with C.
                return ConvertType.StrToDouble(AF);
            }
        }

        //成交类型
        public int TransactionType
        {
            get
            {
                // TT is parsed with StrToInt, the only int getter in these classes; every other
                // type code here goes through StrToShort.
                return ConvertType.StrToInt(TT);
            }
        }

        //开仓单价
        public double OpenPositionPrice
        {
            get
            {
                // The opening price OP is parsed as double.
                return ConvertType.StrToDouble(OP);
            }
        }

        //持仓单价
        public double PositionPrice
        {
            get
            {
                // PositionPrice reads HP as double.
                return ConvertType.StrToDouble(HP);
            }
        }
    }
}

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{

    /// <summary>配股配售分配资金明细查询
    /// 
    /// </summary>
    public class RatioassignReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //交易编号
        private string TN = string.Empty;
        //配股配售编号
        private string AID = string.Empty;
        //配股配售方案代码
        private string RAI = string.Empty;
        //交易品种代码
        private string COI = string.Empty;
        //交易品种名称
        private string CON = string.Empty;
        //配股确认日期
        private string RD = string.Empty;
        //配股配售起始日
        private string SD = string.Empty;
        //配股配售截止日
        private string ED = string.Empty;
        //配股配售单价
        private string RP = string.Empty;
        //预分配配股配售量
        private string PAQ = string.Empty;
        //实际配股配售量
        private string AQ = string.Empty;
        //预分配配股配售款
        private string PAP = string.Empty;
        //实际配股配售款
        private string AP = string.Empty;
        //预分配配股配售费用
        private string PAF = string.Empty;
        //实际配股配售费用
        private string AF = string.Empty;
        //操作类型
        private string T = string.Empty;
        //操作员确认
        private string IA = string.Empty;
        //创建时间
        private string CT = string.Empty;
        /// <summary>
        /// Writes 19 tag pairs. TD, COI, CON and TN come first, then AID and the remaining fields
        /// in declaration order.
        /// </summary>
        public override string ToString()
        {
            StringBuilder SPList = new StringBuilder();
            SPList.Append("<TD>" + TD + "</TD>");
            SPList.Append("<COI>" + COI + "</COI>");
            SPList.Append("<CON>" + CON + "</CON>");
            SPList.Append("<TN>" + TN + "</TN>");
            SPList.Append("<AID>" + AID + "</AID>");
            SPList.Append("<RAI>" + RAI + "</RAI>");
            SPList.Append("<RD>" + RD + "</RD>");
            SPList.Append("<SD>" + SD + "</SD>");
            SPList.Append("<ED>" + ED + "</ED>");
            SPList.Append("<RP>" + RP + "</RP>");
            // The planned (PA*) and actual amounts are written in alternating pairs: quantity,
            // then payment, then fee.
            SPList.Append("<PAQ>" + PAQ + "</PAQ>");
            SPList.Append("<AQ>" + AQ + "</AQ>");
            SPList.Append("<PAP>" + PAP + "</PAP>");
            SPList.Append("<AP>" + AP + "</AP>");
            SPList.Append("<PAF>" + PAF + "</PAF>");
            SPList.Append("<AF>" + AF + "</AF>");
            SPList.Append("<T>" + T + "</T>");
            SPList.Append("<IA>" + IA + "</IA>");
            SPList.Append("<CT>" + CT + "</CT>");
            // The row ends with </CT>.
            return SPList.ToString();
        }

        //交易日期
        public string TradeDate
        {
            get
            {
                return TD;
            }
        }

        //交易编号
        public long TransactionNumber
        {
            get
            {
                // TN is parsed as long, while the allotment identifiers below are not parsed.
                return ConvertType.StrToLong(TN);
            }
        }

        //配股配售编号
        public string RationID
        {
            get
            {
                // AID is returned as a string, so an identifier that is not numeric survives
                // unchanged.
                return AID;
            }
        }

        //配股配售方案代码
        public string RationPlanID
        {
            get
            {
                // The plan code RAI also stays text.
                return RAI;
            }
        }

        //交易品种代码
        public string CommodityID
        {
            get
            {
                return COI;
            }
        }

        //交易品种名称
        public string CommodityName
        {
            get
            {
                return CON;
            }
        }

        //配股确认日期
        public string RegisterDate
        {
            get
            {
                // The confirmation date RD is a raw string.
                return RD;
            }
        }

        //配股配售起始日
        public string RationStartDate
        {
            get
            {
                // The start and end dates SD and ED are raw strings, so ordering them requires
                // parsing.
                return SD;
            }
        }

        //配股配售截止日
        public string RationEndDate
        {
            get
            {
                return ED;
            }
        }

        //配股配售单价
        public double RatioPrice
        {
            get
            {
                // The unit price RP is parsed as double.
                return ConvertType.StrToDouble(RP);
            }
        }

        //预分配配股配售量
        public long BeforehandRationQuantity
        {
            get
            {
                // The planned and actual quantities are separate reads, and no shortfall is
                // computed. For example, PAQ "100" and AQ "80" give 100 and 80.
                return ConvertType.StrToLong(PAQ);
            }
        }

        //实际配股配售量
        public long ActualRationQuantity
        {
            get
            {
                // AQ holds the actual quantity and is parsed as long.
                return ConvertType.StrToLong(AQ);
            }
        }

        //预分配配股配售款
        public double BeforehandRationPayment
        {
            get
            {
                // The planned payment PAP is parsed on its own.
                return ConvertType.StrToDouble(PAP);
            }
        }

        //实际配股配售款
        public double ActualRationPayment
        {
            get
            {
                // The actual payment AP is parsed on its own.
                return ConvertType.StrToDouble(AP);
            }
        }

        //预分配配股配售费用
        public double BeforehandRationFee
        {
            get
            {
                // The planned fee PAF is returned as stored.
                return ConvertType.StrToDouble(PAF);
            }
        }

        //实际配股配售费用
        public double ActualRationFee
        {
            get
            {
                // The actual fee AF is returned as stored.
                return ConvertType.StrToDouble(AF);
            }
        }

        //操作类型
        public short Type
        {
            get
            {
                // The operation type T is a short code.
                return ConvertType.StrToShort(T);
            }
        }

        //操作员确认
        public short IsAffirmRation
        {
            get
            {
                // IA is a short, not a bool, so callers compare it with numeric values.
                return ConvertType.StrToShort(IA);
            }
        }

        //创建时间
        public string CreationTime
        {
            get
            {
                // The creation time CT stays text.
                return CT;
            }
        }


    }
}

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>配售资金明细查询
    /// 
    /// </summary>
    public class RatiotradeReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //交易编号
        private string TN = string.Empty;
        //配股配售编号
        private string AID = string.Empty;
        //配股配售方案代码
        private string RAI = string.Empty;
        //交易品种代码
        private string COI = string.Empty;
        //交易品种名称
        private string CON = string.Empty;
        //配股确认日期
        private string RD = string.Empty;
        //配股配售起始日
        private string SD = string.Empty;
        //配股配售截止日
        private string ED = string.Empty;
        //配股配售确认价格
        private string TP = string.Empty;
        //配股配售确认量
        private string TQ = string.Empty;
        //资金确认时间
        private string TI = string.Empty;
        //实际确认款
        private string PM = string.Empty;
        //实际确认费用
        private string F = string.Empty;

        /// <summary>
        /// Writes 14 tag pairs. TD, COI, CON and TN come first, then the identifiers and dates,
        /// then TP, TQ, TI, PM and F in declaration order.
        /// </summary>
        public override string ToString()
        {
            StringBuilder SPList = new StringBuilder();
            SPList.Append("<TD>" + TD + "</TD>");
            SPList.Append("<COI>" + COI + "</COI>");
            SPList.Append("<CON>" + CON + "</CON>");
            SPList.Append("<TN>" + TN + "</TN>");
            SPList.Append("<AI>" + AID + "</AI>");
            SPList.Append("<RAI>" + RAI + "</RAI>");
            SPList.Append("<RD>" + RD + "</RD>");
            SPList.Append("<SD>" + SD + "</SD>");
            SPList.Append("<ED>" + ED + "</ED>");
            SPList.Append("<TP>" + TP + "</TP>");
            SPList.Append("<TQ>" + TQ + "</TQ>");
            SPList.Append("<TI>" + TI + "</TI>");
            SPList.Append("<PM>" + PM + "</PM>");
            SPList.Append("<F>" + F + "</F>");
            // The row ends with </F>.
            return SPList.ToString();
        }

        //交易日期
        public string TradeDate
        {
            get
            {
                return TD;
            }
        }

        //交易编号
        public long TransactionNumber
        {
            get
            {
                // TN is parsed as long.
                return ConvertType.StrToLong(TN);
            }
        }

        //配股配售编号
        public string PurchaseID
        {
            get
            {
                // PurchaseID returns the AID field as text.
                return AID;
            }
        }

        //配股配售方案代码
        public string RationPlanID
        {
            get
            {
                // The plan code RAI is returned as text.
                return RAI;
            }
        }

        //交易品种代码
        public string CommodityID
        {
            get
            {
                return COI;
            }
        }

        //交易品种名称
        public string CommodityName
        {
            get
            {
                return CON;
            }
        }

        //配股确认日期
        public string RegisterDate
        {
            get
            {
                // The confirmation date RD stays a raw string.
                return RD;
            }
        }

        //配股配售起始日
        public string RationStartDate
        {
            get
            {
                return SD;
            }
        }

        //配股配售截止日
        public string RationEndDate
        {
            get
            {
                return ED;
            }
        }

        //配股配售确认价格
        public double CheckedPrice
        {
            get
            {
                // The confirmed price TP is parsed as double.
                return ConvertType.StrToDouble(TP);
            }
        }

        //配股配售确认量
        public long CheckedQuantity
        {
            get
            {
                // The confirmed quantity TQ is parsed as long.
                return ConvertType.StrToLong(TQ);
            }
        }

        //资金确认时间
        public string CheckedTime
        {
            get
            {
                // The confirmation time TI stays text.
                return TI;
            }
        }

        //实际确认款
        public double TransactionPayment
        {
            get
            {
                // The confirmed payment PM is parsed as double.
                return ConvertType.StrToDouble(PM);
            }
        }

        //实际确认费用
        public double Fee
        {
            get
            {
                // Fee reads the field F and parses it as double.
                return ConvertType.StrToDouble(F);
            }
        }
    }
}

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{

    /// <summary>申购确认查询
    /// 
    /// </summary>
    public class ReissueapplyReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //申购编号
        private string AI = string.Empty;
        //交易品种代码
        private string COI = string.Empty;
        //交易品种名称
        private string CON = string.Empty;
        //申购起始日
        private string SD = string.Empty;
        //申购截止日
        private string ED = string.Empty;
        //申购类型
        private string AS = string.Empty;
        //申购价格
        private string AP = string.Empty;
        //预分配申购量
        private string AQ = string.Empty;
        //申购时间
        private string AT = string.Empty;
        //实际申购量
        private string TQ = string.Empty;
        //冻结申购款
        private string FPM = string.Empty;
        //冻结申购费
        private string FF = string.Empty;
        //退还申购款
        private string IPM = string.Empty;
        //退还申购费
        private string IF = string.Empty;
        //撤销时间
        private string WT = string.Empty;
        /// <summary>
        /// Writes 16 tag pairs in declaration order, except that COI and CON are moved up to follow
        /// TD directly.
        /// </summary>
        public override string ToString()
        {
            StringBuilder SPList = new StringBuilder();
            SPList.Append("<TD>" + TD + "</TD>");
            SPList.Append("<COI>" + COI + "</COI>");
            SPList.Append("<CON>" + CON + "</CON>");
            SPList.Append("<AI>" + AI + "</AI>");
            SPList.Append("<SD>" + SD + "</SD>");
            SPList.Append("<ED>" + ED + "</ED>");
            // AS is a legal field name because C# keywords are lower case; IF below compiles for
            // the same reason.
            SPList.Append("<AS>" + AS + "</AS>");
            SPList.Append("<AP>" + AP + "</AP>");
            SPList.Append("<AQ>" + AQ + "</AQ>");
            SPList.Append("<AT>" + AT + "</AT>");
            SPList.Append("<TQ>" + TQ + "</TQ>");
            SPList.Append("<FPM>" + FPM + "</FPM>");
            SPList.Append("<FF>" + FF + "</FF>");
            SPList.Append("<IPM>" + IPM + "</IPM>");
            SPList.Append("<IF>" + IF + "</IF>");
            SPList.Append("<WT>" + WT + "</WT>");

            // The row ends with </WT>.
            return SPList.ToString();
        }

        //交易日期
        public string TradeDate
        {
            get
            {
                // The trade date stays text.
                return TD;
            }
        }

        //申购编号
        public string PurchaseID
        {
            get
            {
                // The subscription ID AI is returned as a string.
                return AI;
            }
        }

        //交易品种代码
        public string CommodityID
        {
            get
            {
                return COI;
            }
        }

        //交易品种名称
        public string CommodityName
        {
            get
            {
                return CON;
            }
        }

        //申购起始日
        public string SubscribeStartDate
        {
            get
            {
                // The start and end dates SD and ED are raw strings.
                return SD;
            }
        }

        //申购截止日
        public string SubscribeEndDate
        {
            get
            {
                return ED;
            }
        }

        //申购类型
        public short SubscribeType
        {
            get
            {
                // The subscription type is the AS field read as a short.
                return ConvertType.StrToShort(AS);
            }
        }

        //申购价格
        public double PurchasePrice
        {
            get
            {
                // The price AP is parsed as double.
                return ConvertType.StrToDouble(AP);
            }
        }

        //预分配申购量
        public long PurchaseQuantity
        {
            get
            {
                // The pre-allocated quantity AQ is parsed as long.
                return ConvertType.StrToLong(AQ);
            }
        }

        //申购时间
        public string PurchaseTime
        {
            get
            {
                // The subscription time AT stays text.
                return AT;
            }
        }

        //实际申购量
        public long LuckyNumber
        {
            get
            {
                // LuckyNumber reads TQ, the actual quantity, as long.
                return ConvertType.StrToLong(TQ);
            }
        }

        //冻结申购款
        public double FreezePayment
        {
            get
            {
                // The frozen payment FPM is parsed as double.
                return ConvertType.StrToDouble(FPM);
            }
        }

        //冻结申购费
        public double FreezeFee
        {
            get
            {
                // The frozen fee FF is parsed as double.
                return ConvertType.StrToDouble(FF);
            }
        }

        //退还申购款
        public double OfficialReceiptsPayment
        {
            get
            {
                // Refunds are not netted against the frozen amounts. For example, FPM "1000" and
                // IPM "200" give 1000 and 200, and no balance of 800 is computed.
                return ConvertType.StrToDouble(IPM);
            }
        }

        //退还申购费
        public double OfficialReceiptsFee
        {
            get
            {
                // The refunded fee comes from the IF field.
                return ConvertType.StrToDouble(IF);
            }
        }

        //撤销时间
        public string RevokeTime
        {
            get
            {
                // The cancel time WT stays text.
                return WT;
            }
        }
    }
}

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{

    /// <summary>申购资金明细查询
    /// 
    /// </summary>
    public class ReissuetradeReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //交易编号
        private string TN = string.Empty;
        //申购编号
        private string AI = string.Empty;
        //交易品种代码
        private string COI = string.Empty;
        //交易品种名称
        private string CON = string.Empty;
        //申购起始日
        private string SD = string.Empty;
        //申购截止日
        private string ED = string.Empty;
        //申购价格
        private string TP = string.Empty;
        //确认申购量
        private string TQ = string.Empty;
        //资金确认时间
        private string TI = string.Empty;
        //实际确认款
        private string PM = string.Empty;
        //实际确认费
        private string F = string.Empty;
        /// <summary>
        /// Writes 12 tag pairs. TN is moved after ED, and PM is written before TI.
        /// </summary>
        public override string ToString()
        {
            StringBuilder SPList = new StringBuilder();
            SPList.Append("<TD>" + TD + "</TD>");
            SPList.Append("<COI>" + COI + "</COI>");
            SPList.Append("<CON>" + CON + "</CON>");
            SPList.Append("<AI>" + AI + "</AI>");
            SPList.Append("<SD>" + SD + "</SD>");
            SPList.Append("<ED>" + ED + "</ED>");
            SPList.Append("<TN>" + TN + "</TN>");
            SPList.Append("<TP>" + TP + "</TP>");
            SPList.Append("<TQ>" + TQ + "</TQ>");
            // PM comes before TI in the output, although it is declared after it.
            SPList.Append("<PM>" + PM + "</PM>");
            SPList.Append("<TI>" + TI + "</TI>");
            SPList.Append("<F>" + F + "</F>");
            // The row ends with </F>.
            return SPList.ToString();
        }

        //交易日期
        public string TradeDate
        {
            get
            {
                return TD;
            }
        }

        //交易编号
        public long TransactionNumber
        {
            get
            {
                // TN is parsed as long.
                return ConvertType.StrToLong(TN);
            }
        }

        //申购编号
        public string ApplicationID
        {
            get
            {
                // ApplicationID returns AI as text, just as PurchaseID does in the previous class.
                return AI;
            }
        }

        //交易品种代码
        public string CommodityID
        {
            get
            {
                return COI;
            }
        }

        //交易品种名称
        public string CommodityName
        {
            get
            {
                return CON;
            }
        }

        //申购起始日
        public string SubscribeStartDate
        {
            get
            {
                // SD stays a raw string.
                return SD;
            }
        }

        //申购截止日
        public string SubscribeEndDate
        {
            get
            {
                return ED;
            }
        }

        //申购价格
        public double TransactionPrice
        {
            get
            {
                // The price TP is parsed as double.
                return ConvertType.StrToDouble(TP);
            }
        }

        //确认申购量
        public long TransactionQuantity
        {
            get
            {
                // The quantity TQ is parsed as long.
                return ConvertType.StrToLong(TQ);
            }
        }

        //资金确认时间
        public string TransactionTime
        {
            get
            {
                // The time TI stays text.
                return TI;
            }
        }

        //实际确认款
        public double TransactionPayment
        {
            get
            {
                // The payment PM is parsed as double.
                return ConvertType.StrToDouble(PM);
            }
        }

        //实际确认费
        public double Fee
        {
            get
            {
                // The fee F is parsed as double.
                return ConvertType.StrToDouble(F);
            }
        }
    }
}

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{

    /// <summary>陪送股配送股分配资金明细查询
    /// 
    /// </summary>
    public class SpecassignReportQueryResultCollectionVO
    {
        //交易日期
        private string TD = string.Empty;
        //配股配售编号
        private string AID = string.Empty;
        //配股配售方案代码
        private string SAI = string.Empty;
        //交易品种代码
        private string COI = string.Empty;
        //交易品种名称
        private string CON = string.Empty;
        //配股配售起始时间
        private string SD = string.Empty;
        //配股配售截止时间
        private string ED = string.Empty;
        //配股配售单价
        private string IP = string.Empty;
        //配股配售数量
        private string AQ = string.Empty;
        //创建时间
        private string CT = string.Empty;
        //配股配售款
        private string AP = string.Empty;
        //配股配售费用
        private string AF = string.Empty;
        /// <summary>
        /// Writes 12 tag pairs: TD, COI and CON first, then the rest in declaration order. This
        /// class has no TN field, unlike SpectradeReportQueryResultCollectionVO.
        /// </summary>
        public override string ToString()
        {
            StringBuilder SPList = new StringBuilder();
            SPList.Append("<TD>" + TD + "</TD>");
            SPList.Append("<COI>" + COI + "</COI>");
            SPList.Append("<CON>" + CON + "</CON>");
            SPList.Append("<AID>" + AID + "</AID>");
            SPList.Append("<SAI>" + SAI + "</SAI>");
            SPList.Append("<SD>" + SD + "</SD>");
            SPList.Append("<ED>" + ED + "</ED>");
            SPList.Append("<IP>" + IP + "</IP>");
            SPList.Append("<AQ>" + AQ + "</AQ>");
            SPList.Append("<CT>" + CT + "</CT>");
            SPList.Append("<AP>" + AP + "</AP>");
            SPList.Append("<AF>" + AF + "</AF>");
            // The row ends with </AF>.
            return SPList.ToString();
        }

        //交易日期
        public string TradeDate
        {
            get
            {
                return TD;
            }
        }

        //配股配售编号
        public string RationID
        {
            get
            {
                return AID;
            }
        }

        //配股配售方案代码
        public string SpecPlanID
        {
            get
            {
                // The plan code SAI is returned as text.
                return SAI;
            }
        }

        //交易品种代码
        public string CommodityID
        {
            get
            {
                return COI;
            }
        }

        //交易品种名称
        public string CommodityName
        {
            get
            {
                return CON;
            }
        }

        //配股配售起始时间
        public string RationStartTime
        {
            get
            {
                // SD and ED are exposed under time names but are still returned as raw strings.
                return SD;
            }
        }

        //配股配售截止时间
        public string RationEndTime
        {
            get
            {
                return ED;
            }
        }

        //配股配售单价
        public double SpecAssignPrice
        {
            get
            {
                // SpecAssignPrice reads the field IP as double.
                return ConvertType.StrToDouble(IP);
            }
        }

        //配股配售数量
        public long RationQuantity
        {
            get
            {
                // The quantity AQ is parsed as long.
                return ConvertType.StrToLong(AQ);
            }
        }

        //创建时间
        public string CreationTime
        {
            get
            {
                // The creation time CT stays text.
                return CT;
            }
        }

        //配股配售款
        public double RationPayment
        {
            get
            {
                // The payment AP and the fee AF are separate reads with no total.
                return ConvertType.StrToDouble(AP);
            }
        }

        //配股配售费用
        public double RationFee
        {
            get
            {
                return ConvertType.StrToDouble(AF);
            }
        }


    }
}

namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{
    /// <summary>陪送股配送股资金明细查询
    /// 
    /// </summary>
    public class SpectradeReportQueryResultCollectionVO
    {

        //交易日期
        private string TD = string.Empty;
        //交易编号
        private string TN = string.Empty;
        //配股配售编号
        private string AID = string.Empty;
        //配股配售方案代码
        private string SAI = string.Empty;
        //交易品种代码
        private string COI = string.Empty;
        //交易品种名称
        private string CON = string.Empty;
        //配股配售起始时间
        private string SD = string.Empty;
        //配股配售截止时间
        private string ED = string.Empty;
        //配股配售确认价格
        private string TP = string.Empty;
        //配股配售确认量
        private string TQ = string.Empty;
        //资金确认时间
        private string TI = string.Empty;
        //实际确认款
        private string PM = string.Empty;
        //实际确认费
        private string F = string.Empty;
        /// <summary>
        /// Writes 13 tag pairs. TN is moved to follow ED, and the remaining fields keep declaration
        /// order.
        /// </summary>
        public override string ToString()
        {
            StringBuilder SPList = new StringBuilder();
            SPList.Append("<TD>" + TD + "</TD>");
            SPList.Append("<COI>" + COI + "</COI>");
            SPList.Append("<CON>" + CON + "</CON>");
            SPList.Append("<AID>" + AID + "</AID>");
            SPList.Append("<SAI>" + SAI + "</SAI>");
            SPList.Append("<SD>" + SD + "</SD>");
            SPList.Append("<ED>" + ED + "</ED>");
            SPList.Append("<TN>" + TN + "</TN>");
            SPList.Append("<TP>" + TP + "</TP>");
            SPList.Append("<TQ>" + TQ + "</TQ>");
            SPList.Append("<TI>" + TI + "</TI>");
            SPList.Append("<PM>" + PM + "</PM>");
            SPList.Append("<F>" + F + "</F>");
            // The row ends with </F>.
            return SPList.ToString();
        }

        //交易日期
        public string TradeDate
        {
            get
            {
                return TD;
            }
        }

        //交易编号
        public long TransactionNumber
        {
            get
            {
                // TN is parsed as long.
                return ConvertType.StrToLong(TN);
            }
        }

        //配股配售编号
        public string RationID
        {
            get
            {
                // RationID returns AID as text.
                return AID;
            }
        }

        //配股配售方案代码
        public string SpecPlanID
        {
            get
            {
                return SAI;
            }
        }

        //交易品种代码
        public string CommodityID
        {
            get
            {
                return COI;
            }
        }

        //交易品种名称
        public string CommodityName
        {
            get
            {
                return CON;
            }
        }

        //配股配售起始时间
        public string RationStartTime
        {
            get
            {
                return SD;
            }
        }

        //配股配售截止时间
        public string RationEndTime
        {
            get
            {
                return ED;
            }
        }

        //配股配售确认价格
        public double TransactionPrice
        {
            get
            {
                // The confirmed price TP is parsed as double.
                return ConvertType.StrToDouble(TP);
            }
        }

        //配股配售确认量
        public long TransactionQuantity
        {
            get
            {
                // The confirmed quantity TQ is parsed as long.
                return ConvertType.StrToLong(TQ);
            }
        }

        //资金确认时间
        public string TransactionTime
        {
            get
            {
                // The confirmation time TI stays text.
                return TI;
            }
        }

        //实际确认款
        public double TransactionPayment
        {
            get
            {
                // The confirmed payment PM is parsed as double.
                return ConvertType.StrToDouble(PM);
            }
        }

        //实际确认费
        public double Fee
        {
            get
            {
                // The fee F is parsed as double.
                return ConvertType.StrToDouble(F);
            }
        }

    }
}
namespace ReportProtocol.Zenvovel.VO.ReportResultCollectionVO
{

    /// <summary>交易资金明细查询
    /// 
    /// </summary>
    public class SFS
    {
        //资金池编号
        private string FPI = string.Empty;
        //期初余额
        private string IF = string.Empty;
        //期末余额
        private string CF = string.Empty;

        /// <summary>
        /// The field is declared without an initializer, so it stays null until assigned, and every
        /// reader in this class has to allow for null.
        /// </summary>
        private List<SysName> SF;
        //资金池编号
        public long CapitalPoolNumber
        {
            get
            {
                // FPI is parsed as long on each read.
                return ConvertType.StrToLong(FPI);


            }
        }
        /// <summary>
        /// Reads the opening balance from the field IF and parses it as double on each access.
        /// </summary>
        public double InitialBalance
        {
            get
            {
                return ConvertType.StrToDouble(IF);
            }
        }

        //期末余额
        public double EndingBalance
        {
            get
            {
                // The closing balance CF is parsed independently and is not checked against IF
                // plus any entries.
                return ConvertType.StrToDouble(CF);
            }
        }

        //明细列表
        public List<SysName> SysNameList
        {
            get
            {
                // Returns the list object itself, not a copy. Adding or removing entries through
                // this property changes what ToString prints, and the result is null while SF is
                // unset.
                return SF;
            }
        }



        /// <summary>
        /// Writes the three summary tags, then each entry's own text followed by CRLF. Example:
        /// entries e1 and e2 give
        /// "&lt;FPI&gt;…&lt;/FPI&gt;&lt;IF&gt;…&lt;/IF&gt;&lt;CF&gt;…&lt;/CF&gt;e1\r\ne2\r\n", with
        /// the first entry placed right after &lt;/CF&gt; and no line break before it.
        /// </summary>
        public override string ToString()
        {
            StringBuilder SPList = new StringBuilder();
            SPList.Append("<FPI>" + FPI + "</FPI>");
            SPList.Append("<IF>" + IF + "</IF>");
            SPList.Append("<CF>" + CF + "</CF>");

            // A null list and an empty list produce different output: an empty list adds nothing
            // after </CF>, while a null list adds the marker text below.
            if (SF != null)
            {
                // Every element must be non-null, because each element's ToString is called
                // directly.
                for (int i = 0; i < SF.Count; i++)
                {
                    // Each entry's ToString is joined with CRLF before it is appended, so the
                    // output always ends with a line break when the list has entries.
                    SPList.Append(SF[i].ToString() + "\r\n");
                }
            }
            else
            {
                // The marker is written in place of the entries, with no tag around it and no
                // trailing CRLF.
                SPList.Append("SF为null");
            }
            // The output has no trailing line break when SF is null or empty.
            return SPList.ToString();
        }
    }
}
