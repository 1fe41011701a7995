namespace UserMessageView.VO
{
    /// <summary>
    /// Same fields as WithdrawOrderMessageVO plus OT. The withdrawn quantity WR is an int, while
    /// trade quantities are long.
    /// </summary>
    public class SaleWithdrawOrderMessageVO
    {
        /// <summary>
        /// 订单号 
        /// </summary> 
        public long ON { get; set; }
        /// <summary> 
        /// 原订单号
        /// </summary>
        public long OQ { get; set; }
        /// <summary> 
        /// 订单类型 1-撤买订单 2-撤卖订单
        /// </summary>
        public short OT { get; set; }
        /// <summary>
        /// 撤单量
        /// </summary>
        public int WR { get; set; }
        /// <summary>
        /// 撤单时间
        /// </summary>
        public string WT { get; set; }
    }
}
