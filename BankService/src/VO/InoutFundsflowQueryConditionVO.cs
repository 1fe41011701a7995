/*
 * Filters the deposit and withdrawal record query by date range, page, direction, state and bank.
 * The dates and paging values are strings that start empty. Each of the three filters has a
 * documented value meaning all: -1, -100 and All.
 */
namespace BankService.VO
{
    /// <summary>
    /// 出入金记录查询条件
    /// </summary>
    public class InoutFundsflowQueryConditionVO
    {
        private string startDate = string.Empty;

        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartDate
        {
            get { return this.startDate; }
            set { this.startDate = value; }
        }

        private string endDate = string.Empty;

        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate
        {
            get { return this.endDate; }
            set { this.endDate = value; }
        }

        private string curPageNumber = string.Empty;

        /// <summary>
        /// 当前页码
        /// </summary>
        public string CurPageNumber
        {
            get { return this.curPageNumber; }
            set { this.curPageNumber = value; }
        }

        private string rowsOfPage = string.Empty;

        /// <summary>
        /// 每页条数
        /// </summary>
        public string RowsOfPage
        {
            get { return this.rowsOfPage; }
            set { this.rowsOfPage = value; }
        }

        /// <summary>
        /// The default is 0, not -1, so a condition that never sets this filter asks for deposits
        /// only.
        /// </summary>
        private int operationType;

        /// <summary>
        /// 出入金类型（-1 全部，0 入金，1 出金）
        /// </summary>
        public int OperationType
        {
            get { return this.operationType; }
            set { this.operationType = value; }
        }

        /// <summary>
        /// The default 0 is not the documented all value of -100. To get every state, the filter
        /// has to be set to -100 explicitly.
        /// </summary>
        private int state;

        /// <summary>
        /// 状态（-100 全部）
        /// </summary>
        public int State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        /// <summary>
        /// The default empty string differs from the documented all value All; nothing here maps
        /// one to the other.
        /// </summary>
        private string transferBankNo = string.Empty;

        /// <summary>
        /// 转账银行编号（All 全部）
        /// </summary>
        public string TransferBankNo
        {
            get { return this.transferBankNo; }
            set { this.transferBankNo = value; }
        }
    }
}
