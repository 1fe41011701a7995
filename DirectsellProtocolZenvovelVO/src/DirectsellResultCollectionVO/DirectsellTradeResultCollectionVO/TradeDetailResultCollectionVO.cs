/*
 * Holds one trade record row as raw strings behind read-write typed properties. Setters store the
 * value's ToString text, except PendingUserID, which stores the string directly. Getters convert
 * through UtilCommon.ConvertType on each read or return the text as is. ToString writes all twenty
 * fields as tag-wrapped elements, three of them under tags that differ from their field names.
 */
using System;
using System.Text;

namespace DirectsellProtocol.Zenvovel.VO.DirectsellResultCollectionVO.DirectsellTradeResultCollectionVO
{
    /// <summary>
    /// 成交流水汇总结果集合VO
    /// </summary>
    public class TradeDetailResultCollectionVO
    {
        #region 公共属性

        /// <summary>
        /// 成交号
        /// </summary>
        private string TN = string.Empty;
        /// <summary>
        /// Setting TradeNo = 500 stores "500"; each read converts the stored text again, so the
        /// field, not a cached long, is what ToString emits.
        /// </summary>
        public long TradeNo
        {
            get { return UtilCommon.ConvertType.StrToLong(TN);}
            set { TN = value.ToString(); }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        private string ON = string.Empty;
        /// <summary>
        /// OrderNo and PendingOrderNo are both long properties over separate text fields, ON and
        /// OO, and each is emitted under its own tag.
        /// </summary>
        public long OrderNo
        {
            get { return UtilCommon.ConvertType.StrToLong(ON); }
            set { ON = value.ToString(); }
        }

        /// <summary>
        /// 成交时间
        /// </summary>
        private string TI = string.Empty;
        /// <summary>
        /// Text is stored and returned as given; no time format is checked, so whatever string is
        /// set reaches ToString unchanged.
        /// </summary>
        public string TradeTime
        {
            get { return TI; }
            set { TI = value.ToString(); }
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
        /// 交易品种
        /// </summary>
        private string COI = string.Empty;
        public string CommodityID
        {
            get{return COI;}
            // Calling ToString on the assigned string keeps it the same but throws
            // NullReferenceException for null, unlike PendingUserID's setter.
            set { COI = value.ToString(); }
        }

        /// <summary>
        /// 交收委托类型
        /// 0:委托卖
        /// 1:委托买
        /// </summary>
        private String OC = string.Empty;
        public Int16 OrderTransfer
        {
            get { return UtilCommon.ConvertType.StrToShort(OC); }
            set { OC = value.ToString(); }
        }

        /// <summary>
        /// 成交价
        /// </summary>
        private string TP = string.Empty;
        /// <summary>
        /// Double setters use current-culture formatting, so TradePrice = 2.5 stores "2.5" or "2,5"
        /// depending on the decimal separator, and that text is what ToString outputs.
        /// </summary>
        public double TradePrice
        {
            get { return UtilCommon.ConvertType.StrToDouble(TP); }
            set { TP = value.ToString(); }
        }

     
        /// <summary>
        /// 交易数量
        /// </summary>
        private string TQ = string.Empty;
        public long TradeQty
        {
            get { return UtilCommon.ConvertType.StrToLong(TQ); }
            set { TQ = value.ToString(); }
        }

        /// <summary>
        /// 成交金额
        /// </summary>
        private string TFU = string.Empty;
        public double TradeAmount
        {
            get { return UtilCommon.ConvertType.StrToDouble(TFU); }
            set { TFU = value.ToString(); }
        }

        /// <summary>
        /// 交收库存价格
        /// </summary>
        private string OP = string.Empty;
        /// <summary>
        /// TransferHoldPrice reads the OP field, which ToString writes under the OP tag.
        /// </summary>
        public double TransferHoldPrice
        {
            get { return UtilCommon.ConvertType.StrToDouble(OP); }
            set { OP = value.ToString(); }
        }

        /// <summary>
        /// 平仓盈亏
        /// </summary>
        private string CPL = string.Empty;
        public double TransferPL
        {
            get { return UtilCommon.ConvertType.StrToDouble(CPL); }
            set { CPL = value.ToString(); }
        }
    

        /// <summary>
        /// 平盈加成
        /// </summary>
        private string CAT = string.Empty;
        public double TransferAddedTax
        {
            get { return UtilCommon.ConvertType.StrToDouble(CAT); }
            set { CAT = value.ToString(); }
        }

        /// <summary>
        /// 交易费用
        /// </summary>
        private string TF = string.Empty;
        public double TradeFee
        {
            get { return UtilCommon.ConvertType.StrToDouble(TF); }
            set { TF = value.ToString(); }
        }

        /// <summary>
        /// 附加费用
        /// </summary>
        private string ACF = string.Empty;
        public double AddCommFee
        {
            get { return UtilCommon.ConvertType.StrToDouble(ACF); }
            set { ACF = value.ToString(); }
        }

        /// <summary>
        /// 原库存编号
        /// </summary>
        private string HN = string.Empty;
        /// <summary>
        /// TransferHoldID is backed by HN, whose text appears under the WF tag in ToString.
        /// </summary>
        public string TransferHoldID
        {
            get { return HN; }
            set { HN = value.ToString(); }
        }

        /// <summary>
        /// 交易日期  yyyyMMdd
        /// </summary>
        private string ATD = string.Empty;
        /// <summary>
        /// The yyyyMMdd shape noted above is not checked here; any string is stored and returned
        /// unchanged.
        /// </summary>
        public string TransferTradeDay
        {
            get { return ATD; }
            set { ATD = value.ToString(); }
        }

        /// <summary>
        /// 交易类型
        /// 0:新开
        /// 1:交收
        /// 2:转让冻结
        /// </summary>
        private String TT = string.Empty;
        public Int16 TradeType
        {
            get { return UtilCommon.ConvertType.StrToShort(TT); }
            set { TT = value.ToString(); }
        }

        /// <summary>
        /// 挂单方
        /// </summary>
        private string OB = string.Empty;
        public string PendingUserID
        {
            get { return OB; }
            // Assigned without ToString, so null is accepted here; the getter then returns null
            // and ToString emits an empty OB element.
            set { OB = value; }
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        private string OPT = string.Empty;
        public Int16 OrderType
        {
            get { return UtilCommon.ConvertType.StrToShort(OPT); }
            set { OPT = value.ToString(); }
        }

        /// <summary>
        /// 挂单号
        /// </summary>
        private string OO = string.Empty;
        public long PendingOrderNo
        {
            get { return UtilCommon.ConvertType.StrToLong(OO); }
            set { OO = value.ToString(); }
        }
       
        #endregion

        #region 返回订单流水信息字符串
        /// <summary>
        /// 返回订单流水信息字符串
        /// </summary>
        /// <returns>订单流水信息字符串</returns>
        public override string ToString()
        {
            // Most tags equal the field names; the exceptions are TY for BS, TPM for TFU and WF
            // for HN, so those values are found under those tags in the output.
            StringBuilder sb = new StringBuilder();
            // Output order differs from the declaration order: COI is written second, and TT comes
            // before ATD.
            sb.Append("<TN>" + TN + "</TN>");
            sb.Append("<COI>" + COI + "</COI>");
            sb.Append("<ON>" + ON + "</ON>");
            sb.Append("<TI>" + TI + "</TI>");
            // For example, BuySell = 1 stores "1" in BS, which appears here as <TY>1</TY>.
            sb.Append("<TY>" + BS + "</TY>");
            sb.Append("<OC>" + OC + "</OC>");
            sb.Append("<TP>" + TP + "</TP>");
            sb.Append("<TQ>" + TQ + "</TQ>");
            sb.Append("<TPM>" + TFU + "</TPM>");
            sb.Append("<OP>" + OP + "</OP>");
            sb.Append("<CPL>" + CPL + "</CPL>");
            sb.Append("<CAT>" + CAT + "</CAT>");
            sb.Append("<TF>" + TF + "</TF>");
            sb.Append("<ACF>" + ACF + "</ACF>");
            sb.Append("<WF>" + HN + "</WF>");
            sb.Append("<TT>" + TT + "</TT>");
            sb.Append("<ATD>" + ATD + "</ATD>");
            sb.Append("<OB>" + OB + "</OB>");
            sb.Append("<OPT>" + OPT + "</OPT>");
            sb.Append("<OO>" + OO + "</OO>");
            // The result is a flat run of elements with no enclosing element and no separators.
            return sb.ToString();
        }
        #endregion
    }
}
