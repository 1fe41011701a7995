namespace UserMessageView.VO
{
    /// <summary>
    /// Bank message. Every field is a string, including the sign-out time RT.
    /// </summary>
    public class BankInterfaceMessageVO
    {
        /// <summary>
        /// 银行ID
        /// </summary>
        public string BID { get; set; }
        /// <summary>
        /// 银行名称
        /// </summary>
        public string BN { get; set; }
        /// <summary>
        /// 银行代理签退时间
        /// </summary>
        public string RT { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        public string MY { get; set; }
    }
}
