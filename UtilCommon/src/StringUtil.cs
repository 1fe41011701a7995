namespace UtilCommon
{
    /// <summary>
    /// 字符串帮助类（调用方只引用其名称）
    /// </summary>
    public static class StringUtil
    {
    }
}
