namespace UserMessageView.VO
{
    /// <summary>
    /// Sale trade. It has the same fields as IssueTradeMessageVO plus the counterpart fields OPB,
    /// OPO and OT and the withheld taxes and commission WHAF, WHCF, WHEF and CF. OT is a short
    /// here, but a string account in QuoteTradeMessageVO.
    /// </summary>
    public class SaleTradeMessageVO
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
        /// 对侧问价交易账户  OPB
        /// </summary>
        public string OPB { get; set; }
        /// <summary>
        /// 对侧问价订单号   OPO
        /// </summary>
        public long OPO { get; set; }
        /// <summary>
        /// 对侧交易类型    OT
        /// </summary>
        public short OT { get; set; }
        /// <summary>
        /// 成交品种
        /// </summary>
        public string TI { get; set; }
        /// <summary>
        /// 成交方向
        /// </summary>
        public short TY { get; set; }
        /// <summary>
        /// 委托人code
        /// </summary>
        public string COI { get; set; }
        /// <summary>
        /// 委托人名称
        /// </summary>
        public string CON { get; set; }
        /// <summary>
        /// 成交价格
        /// </summary>
        public double TP { get; set; }
        /// <summary>
        /// 成交数量
        /// </summary>
        public long TQ { get; set; }
        /// <summary>
        /// 挂牌价
        /// </summary>
        public double OP { get; set; }
        /// <summary>
        /// 平仓盈亏
        /// </summary>
        public double CPL { get; set; }
        /// <summary>
        /// 持仓盈亏
        /// </summary>
        public double CAT { get; set; }
        /// <summary>
        /// 交易手续费
        /// </summary>
        public double TF { get; set; }
        /// <summary>
        /// 交收手续费
        /// </summary>
        public double ACF { get; set; }
        /// <summary>
        /// 成交类型
        /// </summary>
        public short TT { get; set; }
        /// <summary>
        /// 货票数量（交易中）
        /// </summary>
        public double WF { get; set; }
        /// <summary>
        /// 详货票数量（交收中）
        /// </summary>
        public double IF { get; set; }
        /// <summary>
        ///  成交冻结保证金
        /// </summary>
        public double TRF { get; set; }
        /// <summary>
        ///  成交冻结手续费
        /// </summary>
        public double TPM { get; set; }
        /// <summary>
        /// 代扣增值税
        /// </summary>
        public double WHAF { get; set; }
        /// <summary>
        /// 代扣城建税
        /// </summary>
        public double WHCF { get; set; }
        /// <summary>
        /// 代扣教育费附加
        /// </summary>
        public double WHEF { get; set; }
        /// <summary>
        /// 佣金
        /// </summary>
        public double CF { get; set; }
    }
}
