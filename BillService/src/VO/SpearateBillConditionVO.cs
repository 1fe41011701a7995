namespace BillService.VO
{
    /// <summary>
    /// 拆分仓单请求类
    /// </summary>
    public class SpearateBillConditionVO
    {
        /// <summary>
        /// 仓单编号
        /// </summary>
        private long billID;

        /// <summary>
        /// 拆分的份数(如果拆分大于二份，用逗号隔开)
        /// </summary>
        private string splitBillQty = string.Empty;

        /// <summary>
        /// 仓单编号
        /// </summary>
        public long BilID
        {
            get { return this.billID; }
            set { this.billID = value; }
        }

        /// <summary>
        /// 拆分的份数(如果拆分大于二份，用逗号隔开)
        /// </summary>
        public string SplitBillQty
        {
            // Quantities are comma-separated when there are more than two parts, for example
            // "10,20,30". It starts as an empty string and is not parsed here.
            get { return this.splitBillQty; }
            set { this.splitBillQty = value; }
        }
    }
}
