namespace SaleTradeView
{
    /// <summary>
    /// 表格列的显示方式（SaleItems/*.ini 每项的第 5 段）
    /// </summary>
    public enum ItemDisplayType
    {
        /// <summary>
        /// 显示，可在右键菜单中隐藏
        /// </summary>
        ItemNoDefault = 0,
        /// <summary>
        /// 固定显示，右键菜单中没有此项（1 为隐藏，可在右键菜单中显示）
        /// </summary>
        ItemDefault = 2
    }
}
