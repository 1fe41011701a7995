/*
 * Holds the display settings for one column: width, a format string, a sort number, data and
 * display type codes, and an alignment value, each a plain get/set property with no range checks.
 */
using System.Windows.Forms;


namespace BankView.Util
{
    public class ColItemInfo
    {
        /// <summary>
        /// Defaults to the standard .NET currency format with two decimal places until a caller
        /// sets Format.
        /// </summary>
        private string format = "C2";
        /// <summary>
        /// 列宽
        /// </summary>
        private int width;
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public string Format
        {
            get { return format; }
            set { format = value; }
        }

        /// <summary>
        /// Starts at 1, so columns whose SortID is never set all share the same sort number.
        /// </summary>
        private short sortID = 1;
        /// <summary>
        /// 排序号
        /// </summary>
        public short SortID
        {
            get { return sortID; }
            set { sortID = value; }
        }

        private short dataType;
        /// <summary>
        /// 数据类型
        /// </summary>
        public short DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        private short displayType;
        /// <summary>
        /// 显示类型
        /// </summary>
        public short DisplayType
        {
            get { return displayType; }
            set { displayType = value; }
        }

        private int align=16;
        /// <summary>
        /// 对齐方式
        /// </summary>
        public int Align
        {
            get { return align; }
            set { align = value; }
        }      
    }
}
