namespace BankView.Util
{
    /// <summary>
    /// 表格列的数据类型，即 BANKItems 下列配置（宽度;格式;排序;数据类型;显示;对齐）的第四项
    /// </summary>
    public enum EDataType
    {
        /// <summary>
        /// 字符串
        /// </summary>
        String = 0,
        /// <summary>
        /// 长整数
        /// </summary>
        Long = 1,
        /// <summary>
        /// 浮点数
        /// </summary>
        Double = 2,
        /// <summary>
        /// 整数
        /// </summary>
        Int = 3,
        /// <summary>
        /// 短整数
        /// </summary>
        Short = 4,
        /// <summary>
        /// 图片
        /// </summary>
        Image = 5
    }
}
