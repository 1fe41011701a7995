namespace SYSCommon.Enum
{
    /// <summary>
    /// 显示方式：隐藏或显示
    /// </summary>
    public enum DisplayType
    {
        WareHide,
        Display
    }
}
