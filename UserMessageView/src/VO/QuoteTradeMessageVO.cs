namespace UserMessageView.VO
{
    /// <summary>
    /// Quote trade. Several names differ in meaning from the other trade types: TT is the product
    /// (TI elsewhere), TRT is the trade type, HP is the holding, HN is the counterpart order number
    /// (a long), and OT is the counterpart account (a string).
    /// </summary>
    public class QuoteTradeMessageVO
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
        public string TT { get; set; }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public short BS { get; set; }
        /// <summary>
        /// 开平仓标志
        /// </summary>
        public short OC { get; set; }
        /// <summary>
        /// 委托人code
        /// </summary>
        public string COI { get; set; }
        /// <summary>
        /// 委托人姓名
        /// </summary>
        public string CON { get; set; }
        /// <summary>
        /// 成交价格
        /// </summary>
        public double TP { get; set; }
        /// <summary>
        /// 挂牌价格
        /// </summary>
        public double OP { get; set; }
        /// <summary>
        /// 成交数量
        /// </summary>
        public long TQ { get; set; }
        /// <summary>
        /// 平仓盈亏
        /// </summary>
        public double CPL { get; set; }
        /// <summary>
        /// 成交手续费
        /// </summary>
        public double TF { get; set; }
        /// <summary>
        /// 持仓量
        /// </summary>
        public double HP { get; set; }
        /// <summary>
        /// 对手交易账户
        /// </summary>
        public string OT { get; set; }
        /// <summary>
        /// 对手订单号
        /// </summary>
        public long HN { get; set; }
        /// <summary>
        /// 成交类型
        /// </summary>
        public short TRT { get; set; }
        /// <summary>
        /// 原成交单号
        /// </summary>
        public string OI { get; set; }
    }
}
