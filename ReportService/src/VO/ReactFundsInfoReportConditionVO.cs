/*
 * Carries the filter for one report query as six get/set properties: a string date range, current
 * page, page size, sort field and sort direction. Setters store values as given and validate
 * neither dates nor paging.
 */
namespace ReportService.VO
{
    public class ReactFundsInfoReportConditionVO
    {
        /// <summary>
        /// These fields have no initializers, so until set, the strings are null and the page, page
        /// size and sort direction are zero.
        /// </summary>
        private string ST;
        private string ET;
        private int PN;
        private long PS;
        private string SF;
        private short ISD;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartDate
        {
            get { return ST; }
            set { ST = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate
        {
            get { return ET; }
            set { ET = value; }
        }

        /// <summary>
        /// 当前显示页
        /// </summary>
        public int Curpage
        {
            get { return PN; }
            set { PN = value; }
        }
        /// <summary>
        /// 每页记录数
        /// </summary>
        public long PageNum
        {
            get { return PS; }
            set { PS = value; }
        }
        /// <summary>
        /// 排序字段
        /// </summary>
        public string SortField
        {
            get { return SF; }
            set { SF = value; }
        }
        /// <summary>
        /// 排序方向
        /// </summary>
        public short SortDirect
        {
            get { return ISD; }
            set { ISD = value; }
        }
    }
}
