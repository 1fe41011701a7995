namespace SaleTradeView.VO
{
    /// <summary>
    /// 列表项信息
    /// </summary>
    public class ColItemInfo
    {
        /// <summary>
        /// 宽度
        /// </summary>
        private int width;

        /// <summary>
        /// 宽度
        /// </summary>
        public int Width
        {
            get { return width; }
            // Starts at 0 when never assigned.
            set { width = value; }
        }


        /// <summary>
        /// 格式化
        /// </summary>
        private string format = "C2";

        /// <summary>
        /// 格式化
        /// </summary>
        public string Format
        {
            get { return format; }
            // Defaults to "C2", the .NET currency format with two decimals: 1234.5 shows as
            // $1,234.50 under en-US. Other strings are not checked here.
            set { format = value; }
        }


        /// <summary>
        /// 排列
        /// </summary>
        private short sortID = 1;

        /// <summary>
        /// 排列
        /// </summary>
        public short SortID
        {
            get { return sortID; }
            // Starts at 1, while DataType and DisplayType start at 0.
            set { sortID = value; }
        }


        /// <summary>
        /// 数值类型
        /// </summary>
        private short dataType;

        /// <summary>
        /// 数值类型
        /// </summary>
        public short DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }


        /// <summary>
        /// 显示类型
        /// </summary>
        private short displayType;

        /// <summary>
        /// 显示类型
        /// </summary>
        public short DisplayType
        {
            get { return displayType; }
            set { displayType = value; }
        }

        /// <summary>
        /// 对齐方式
        /// </summary>
        private int align = 16;

        /// <summary>
        /// 对齐方式
        /// </summary>
        public int Align
        {
            get { return align; }
            // Starts at 16 and keeps it until set; no range check.
            set { align = value; }
        }
    }
}
