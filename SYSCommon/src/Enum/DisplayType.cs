/*
 * Named values for the numeric display setting of a grid column.
 */
namespace SYSCommon.Enum
{
    /// <summary>
    /// 显示方式：列配置（INI）中的显示属性，0--显示列，2--隐藏且不在列菜单中
    /// </summary>
    public enum DisplayType
    {
        WareHide = 2,
        Display = 0
    }
}
