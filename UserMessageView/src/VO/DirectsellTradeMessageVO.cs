namespace UserMessageView.VO
{
    /// <summary>
    /// Direct-sale trade. Here TFU is the total amount, while in MebsTradeMessageVO the same name
    /// means total fees. OC is a string here but a short in QuoteTradeMessageVO. Do not map these
    /// fields across types by name alone.
    /// </summary>
    public class DirectsellTradeMessageVO
    {
        /// <summary>
        /// 成交流水号
        /// </summary>
        public long TN { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public long ON { get; set; }
        /// <summary>
        /// 成交品种
        /// </summary>
        public string TI { get; set; }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BS { get; set; }
        /// <summary>
        /// 委托人code
        /// </summary>
        public string COI { get; set; }
        /// <summary>
        /// 委托人名称
        /// </summary>
        public string CON { get; set; }
        /// <summary>
        /// 开平仓标志
        /// </summary>
        public string OC { get; set; }
        /// <summary>
        /// 成交价格
        /// </summary>
        public double TP { get; set; }
        /// <summary>
        /// 成交数量
        /// </summary>
        public long TQ { get; set; }
        /// <summary>
        /// 成交总金额
        /// </summary>
        public double TFU { get; set; }
        /// <summary>
        /// 成交手续费
        /// </summary>
        public double TF { get; set; }
        /// <summary>
        /// 交收手续费
        /// </summary>
        public double ACF { get; set; }
        /// <summary>
        /// 平仓盈亏
        /// </summary>
        public double CPL { get; set; }
        /// <summary>
        /// 持仓盈亏
        /// </summary>
        public double CAT { get; set; }
        /// <summary>
        /// 持仓量
        /// </summary>
        public double HN { get; set; }
        /// <summary>
        /// 挂牌价
        /// </summary>
        public double OP { get; set; }
        /// <summary>
        /// 成交类型
        /// </summary>
        public short TT { get; set; }
        /// <summary>
        /// 成交日期
        /// </summary>
        public string ATD { get; set; }
        /// <summary>
        /// 对手交易账户
        /// </summary>
        public string OPB { get; set; }
        /// <summary>
        /// 对手订单
        /// </summary>
        public long OPO { get; set; }

        /// <summary>
        /// OT has no description in this type. In SaleTradeMessageVO, a short with the same name is
        /// the counterpart trade type.
        /// </summary>
        public short OT { get; set; }
               
    }
}
