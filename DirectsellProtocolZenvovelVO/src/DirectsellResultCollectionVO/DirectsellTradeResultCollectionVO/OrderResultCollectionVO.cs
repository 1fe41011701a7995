/*
 * Holds one order row as raw strings with read-write typed properties over them. Each setter
 * stores value.ToString() in its field. Each getter converts that text back through
 * UtilCommon.ConvertType, or returns it unchanged for text properties, so every value round-trips
 * through its string form. ToString writes all eighteen fields as tag-wrapped elements named after
 * the fields, in declaration order.
 */
using System;
using System.Text;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    /// <summary>
    /// 订单查询结果
    /// </summary>
    public class OrderResultCollectionVO
    {        
        #region 公共属性

        /// <summary>
        /// 订单号
        /// </summary>
        private string ON = string.Empty;
        /// <summary>
        /// Setting 12345 stores the text "12345"; the next read converts that text back to a long
        /// rather than returning a cached number.
        /// </summary>
        public long OrderNo
        {
            get{return UtilCommon.ConvertType.StrToLong(ON);}
            set{ON = value.ToString();}
        }

        /// <summary>
        /// 订单类型
        /// 0:普通订单
        /// 1:即时全部成交或撤单订单
        /// 2:即时成交剩下撤单订单
        /// 3:止赢订单
        /// 4:止损订单
        /// 5:双向委托
        /// </summary>
        private string OPT = string.Empty;
        /// <summary>
        /// The setter accepts any Int16, not only the codes listed above; for example, 7 is stored
        /// as the text "7".
        /// </summary>
        public Int16 OrderType
        {
            get { return UtilCommon.ConvertType.StrToShort(OPT); }
            set { OPT = value.ToString(); }
        }

        /// <summary>
        /// 交易品种
        /// </summary>
        private string COI = string.Empty;
        /// <summary>
        /// For string properties the setter calls ToString on the incoming string, which returns
        /// the same string but throws NullReferenceException when null is assigned.
        /// </summary>
        public string CommodityID
        {
            get { return COI; }
            set { COI = value.ToString(); }
        }

        /// <summary>
        /// 订单时间
        /// </summary>
        private String OT = string.Empty;
        /// <summary>
        /// Time fields are plain strings; no date parsing happens here, so the stored text is
        /// returned and emitted unchanged.
        /// </summary>
        public string OrderTime
        {
            get{return OT;}
            set{OT = value.ToString();}
        }

        /// <summary>
        /// 订单状态
        /// 0:正常
        /// 1:结算
        /// 2:撤单
        /// 3:已成交
        /// </summary>
        private String OS = string.Empty;
        public Int16 Status
        {
            get { return UtilCommon.ConvertType.StrToShort(OS); }
            set { OS = value.ToString(); }
        }


        /// <summary>
        /// 买卖类型
        /// 0:买开
        /// 1:卖开
        /// </summary>
        private String BS = string.Empty;
        public Int16 BuySell
        {
            get { return UtilCommon.ConvertType.StrToShort(BS); }
            set { BS = value.ToString(); }
        }

        /// <summary>
        /// 转让委托类型
        /// 0:委托卖出
        /// 1:委托买入
        /// </summary>
        private String OC = string.Empty;
        public Int16 OrderTransfer
        {
            get { return UtilCommon.ConvertType.StrToShort(OC); }
            set { OC = value.ToString(); }
        }

        /// <summary>
        /// 委托方式
        /// 0:普通
        /// 1:盘价大宗
        /// </summary>
        private String CM = string.Empty;
        public Int16 TransferMode
        {
            get { return UtilCommon.ConvertType.StrToShort(CM); }
            set { CM = value.ToString(); }
        }


        /// <summary>
        /// 止盈止损订单触发类型
        /// 0:止赢
        /// 1:止损
        /// </summary>
        private String ST = string.Empty;
        /// <summary>
        /// This getter and FrozenFund are the only reads in the class that pass an explicit 0 as a
        /// second argument to the converter.
        /// </summary>
        public Int16 TimeTransferFlag
        {
            get { return UtilCommon.ConvertType.StrToShort(ST, 0); }
            set { ST = value.ToString(); }
        }

        /// <summary>
        /// 止赢止损触发价格
        /// </summary>
        private string SP = string.Empty;
        public double TransferPrice
        {
            get { return UtilCommon.ConvertType.StrToDouble(SP); }
            set { SP = value.ToString(); }
        }

        /// <summary>
        /// 转让库存号
        /// </summary>
        private string SH = string.Empty;
        public string TransferHoldID
        {
            get { return SH; }
            set { SH = value.ToString(); }
        }

        /// <summary>
        /// 买卖价格
        /// </summary>
        private string OP = string.Empty;
        /// <summary>
        /// Double setters format with the current culture, so 12.5 is stored as "12.5" under a
        /// period-decimal culture and as "12,5" under a comma-decimal one. ToString then emits that
        /// text unchanged.
        /// </summary>
        public double OrderPrice
        {
            get { return UtilCommon.ConvertType.StrToDouble(OP); }
            set { OP = value.ToString(); }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private string OQ = string.Empty;
        public long OrderQuantity
        {
            get { return UtilCommon.ConvertType.StrToLong(OQ); }
            set { OQ = value.ToString(); }
        }

        /// <summary>
        /// 资金冻结
        /// </summary>
        private string FF = string.Empty;
        public double FrozenFund
        {
            get { return UtilCommon.ConvertType.StrToDouble(FF, 0); }
            set { FF = value.ToString(); }
        }

        /// <summary>
        /// 余量
        /// </summary>
        private string BAL = string.Empty;
        public long BalanceQty
        {
            get { return UtilCommon.ConvertType.StrToLong(BAL); }
            set { BAL = value.ToString(); }
        }

        /// <summary>
        /// 标志是否已经转订单
        /// 0:未转单
        /// 1:转单
        /// </summary>
        private string CF = string.Empty ;
        public Int16 TransferFlag
        {
            get{return UtilCommon.ConvertType.StrToShort(CF);}
            set { CF = value.ToString(); }
        }

        /// <summary>
        /// 订单类型(保留字段)
        /// </summary>
        private string BT;
        /// <summary>
        /// BT has no initializer, unlike every other field here, so it starts null. Its getter
        /// therefore converts a null string until the setter is used, and ToString emits
        /// &lt;BT&gt;&lt;/BT&gt; because concatenating null yields an empty string.
        /// </summary>
        public Int16 BillOrderType
        {
            get{return UtilCommon.ConvertType.StrToShort(BT);}
            set { BT = value.ToString(); }
        }

        /// <summary>
        /// 撤单时间
        /// </summary>
        private string WDT =string.Empty ;
        public string WithdrawTime
        {
            get{return WDT;}
            set{WDT = value.ToString();}
        }
        #endregion

        #region 用于返回StringBuilder对象的toString方法
        /// <summary>
        /// 用于返回StringBuilder对象的toString方法
        /// </summary>
        /// <returns>StringBuilder对象的toString方法</returns>
        public override string ToString()
        {
            // Tags match the field names one to one; for example, ON "88" and OPT "0" start the
            // output as <ON>88</ON><OPT>0</OPT>, with no enclosing element around the run.
            StringBuilder sb = new StringBuilder();
            sb.Append("<ON>" + ON + "</ON>");
            sb.Append("<OPT>" + OPT + "</OPT>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<OT>" + OT + "</OT>");
            sb.Append("<OS>" + OS + "</OS>");
            sb.Append("<BS>" + BS + "</BS>");
            sb.Append("<OC>" + OC + "</OC>");
            sb.Append("<CM>" + CM + "</CM>");
            sb.Append("<ST>" + ST + "</ST>");
            sb.Append("<SP>" + SP + "</SP>");
            sb.Append("<SH>" + SH + "</SH>");
            sb.Append("<OP>" + OP + "</OP>");
            sb.Append("<OQ>" + OQ + "</OQ>");
            sb.Append("<FF>" + FF + "</FF>");
            sb.Append("<BAL>" + BAL + "</BAL>");
            sb.Append("<CF>" + CF + "</CF>");
            sb.Append("<BT>" + BT + "</BT>");
            sb.Append("<WDT>" + WDT + "</WDT>");
            return sb.ToString();  
        }
        #endregion
    }
}
