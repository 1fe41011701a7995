namespace UserMessageView.VO
{
    /// <summary>
    /// Order withdrawal. WT, the withdrawal time, is kept as a string.
    /// </summary>
    public class WithdrawOrderMessageVO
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
        /// 撤单量
        /// </summary>
        public int WR { get; set; }
        /// <summary>
        /// 撤单时间
        /// </summary>
        public string WT { get; set; }
    }
}
