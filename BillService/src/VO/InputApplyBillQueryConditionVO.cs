namespace BillService.VO
{
    /// <summary>
    /// 类名称：InputApplyBillQueryConditionVO
    /// 类描述：仓单申请列表请求条件VO
    /// 创建时间：2011/06/12
    /// 修改时间：2011/06/12
    /// 修改说明：无
    /// </summary>
    public class InputApplyBillQueryConditionVO
    {
        /// <summary>
        /// Paging fields default to 0 and the sort field to an empty string; all are copied to the
        /// request unchanged.
        /// </summary>
        public InputApplyBillQueryConditionVO()
        { }

        #region 属性
        /// <summary>
        /// 名称：CurrentPag
        /// 类型：long
        /// 描述：当前页
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private long currentPag;
        public long CurrentPag
        {
            get { return currentPag; }
            set { currentPag = value; }
        }

        /// <summary>
        /// 名称：PagNum
        /// 类型：long
        /// 描述：每页显示记录数
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private long pagNum;
        public	long PagNum
		{
			get { return pagNum; }
			set { pagNum = value; }
        }

        /// <summary>
        /// 名称：SortFiled
        /// 类型：string
        /// 描述：排序字段
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private string sortFiled = string.Empty;
        public string SortFiled
		{
			get { return sortFiled; }
			set { sortFiled = value; }
        }

        /// <summary>
        /// 名称：IsAscDesc
        /// 类型：short
        /// 描述：是否倒序
        /// 创建日期：2011/06/12
        /// 修改日期：2011/06/12
        /// 修改说明：无
        /// </summary>
        private short isAscDesc;
        public	short IsAscDesc
		{
			get { return isAscDesc; }
			set { isAscDesc = value; }
        }
        #endregion
    }
}
