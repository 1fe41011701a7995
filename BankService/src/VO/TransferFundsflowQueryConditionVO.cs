/*
 * Filters the transfer record query by start and end date and by page.
 * TransferFundsflowQueryService copies all four strings into the request unchanged, so date layout
 * and page numbers such as "1" are the caller's job. Unset fields are sent empty.
 */
namespace BankService.VO
{
    /// <summary>
    /// 资金划转记录查询条件
    /// </summary>
    public class TransferFundsflowQueryConditionVO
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
    }
}
