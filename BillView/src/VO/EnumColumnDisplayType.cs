namespace BillView.VO
{
    /// <summary>
    /// 列显示属性（列配置INI的第5项）：0--显示列，2--隐藏且不出现在列菜单中
    /// </summary>
    public enum EnumColumnDisplayType
    {
        /// <summary>
        /// 显示列
        /// </summary>
        DisplayColumn = 0,

        /// <summary>
        /// 隐藏列，不出现在列菜单中
        /// </summary>
        HideColumn = 2
    }
}
