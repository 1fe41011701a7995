/*
 * Holds one page of a fund-flow query: the pool, the page number and rows per page, and a sort
 * field with a direction. Numbers default to 0 and strings to empty. The paging values are longs
 * here but strings in the in/out and transfer record conditions, so they need converting when
 * passed between those types.
 */
namespace BankService.VO
{
    /// <summary>
    /// 资金流水查询条件
    /// </summary>
    public class FundsflowQueryConditionVO
    {
        private string fundPoolIndex = string.Empty;

        /// <summary>
        /// 资金池编号
        /// </summary>
        public string FundPoolIndex
        {
            get { return this.fundPoolIndex; }
            set { this.fundPoolIndex = value; }
        }

        private long curPageNumber;

        /// <summary>
        /// 当前页码
        /// </summary>
        public long CurPageNumber
        {
            get { return this.curPageNumber; }
            set { this.curPageNumber = value; }
        }

        private long rowsOfPage;

        /// <summary>
        /// 每页条数
        /// </summary>
        public long RowsOfPage
        {
            get { return this.rowsOfPage; }
            set { this.rowsOfPage = value; }
        }

        private string sortField = string.Empty;

        /// <summary>
        /// 排序字段
        /// </summary>
        public string SortField
        {
            get { return this.sortField; }
            set { this.sortField = value; }
        }

        /// <summary>
        /// Only 1 is documented, meaning descending. The default is 0, and the setter accepts any
        /// int.
        /// </summary>
        private int sortDirect;

        /// <summary>
        /// 排序方向（1 降序）
        /// </summary>
        public int SortDirect
        {
            get { return this.sortDirect; }
            set { this.sortDirect = value; }
        }
    }
}
