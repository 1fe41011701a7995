namespace UserMessageView.VO
{
    /// <summary>
    /// MEBS trade. BS is 10 for in and 20 for out. OC is "l" for long and "s" for short. TFU here
    /// is all fees of this trade, not the trade amount.
    /// </summary>
    public class MebsTradeMessageVO
    {
        /// <summary>
        /// 编号 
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
        /// 买卖方向 (10进20出)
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
        /// 开平仓标志( l 多头 s 空头)
        /// </summary>
        public string OC { get; set; }
        /// <summary>
        /// 成交价格 
        /// </summary>
        public double TP { get; set; }
        /// <summary>
        /// 成交量(手)
        /// </summary>
        public long TQ { get; set; }
        /// <summary> 
        /// 本次成交所有手续费 
        /// </summary>
        public double TFU { get; set; }
        /// <summary>
        /// 交易手续费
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
    }
}
