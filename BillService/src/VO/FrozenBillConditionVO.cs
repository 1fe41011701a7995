/*
 * Holds sort and paging options for the frozen-bill page; each property is a direct read and write
 * of its field.
 */
namespace BillService.VO
{
    /// <summary>
    /// 冻结仓单页面条件类
    /// </summary>
    public class FrozenBillConditionVO
    {
        /// <summary>
        /// Initialized to an empty string, so an unset sort field is empty rather than null.
        /// </summary>
        private string sortFiled = string.Empty;
        /// <summary>
        /// 排序参数
        /// </summary>
        public string SortFiled
        {
            get
            {
                return this.sortFiled;
            }
            set
            {
                this.sortFiled = value;
            }
        }

        /// <summary>
        /// Left at 0 by default; callers supply the page they want.
        /// </summary>
        private long currentPag;
        /// <summary>
        /// 当前页码
        /// </summary>
        public long CurrentPag
        {
            get
            {
                return this.currentPag;
            }
            set
            {
                this.currentPag = value;
            }
        }

        private long pagNum;
        /// <summary>
        /// 页码
        /// </summary>
        public long PagNum
        {
            get
            {
                return this.pagNum;
            }
            set
            {
                this.pagNum = value;
            }
        }

        /// <summary>
        /// Starts at 0, the ascending value per the note below; any short is accepted.
        /// </summary>
        private short isAscDesc;
        /// <summary>
        /// 排序方式（0 升序，1 降序）
        /// </summary>
        public short IsAscDesc
        {
            get
            {
                return this.isAscDesc;
            }
            set
            {
                this.isAscDesc = value;
            }
        }
    }
}
