namespace BillView.VO
{
    /// <summary>
    /// 列显示属性（列配置INI的第5项）：0--显示列（菜单中可显示/隐藏），2--固定列，不出现在列菜单中
    /// </summary>
    public enum DataDisplayType
    {
        /// <summary>
        /// 显示列，可在列菜单中显示/隐藏
        /// </summary>
        DataShowHide = 0,

        /// <summary>
        /// 固定列，不出现在列菜单中
        /// </summary>
        DataAlwaysShow = 2
    }
}
