/*
 * Holds sort and paging options for the pledged-delivery bill page; the properties store values as
 * given with no checks.
 */
namespace BillService.VO
{    
    /// <summary>
    ///已质押提货的仓单页面条件类
    /// </summary>
    public class GageDeliveryBillConditionVO
    {
        /// <summary>
        /// 当前页码
        /// </summary>
        private long currentPag = 1;
        /// <summary>
        /// 页码
        /// </summary>
        private long pagNum;
        /// <summary>
        /// 排序方式（0 升序，1 降序）
        /// </summary>
        private short isAscDesc;
        /// <summary>
        /// 排序参数
        /// </summary>
        private string sortFiled = string.Empty;

        /// <summary>
        /// The constructor sets nothing; defaults come from the field initializers: current page 1,
        /// PagNum 0, direction 0 (ascending per its note) and an empty sort field, so a fresh
        /// instance already asks for the first page.
        /// </summary>
        public GageDeliveryBillConditionVO()
        { }

        #region 属性描述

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

        #endregion
    }
}
