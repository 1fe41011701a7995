/*
 * Carries the display settings for one bill column: width, format string, sort id and sort field,
 * and numeric codes for data type, display type and alignment. The properties read and write their
 * backing fields without checks.
 */
namespace BillView.VO
{
    /// <summary>
    /// 单据列信息VO
    /// </summary>
    public class ColItemInfoVO
    {
        private int width;
        /// <summary>
        /// Defaults to the .NET currency format with two decimals, so a value such as 1234.5 shows
        /// the current culture's currency symbol and .50 unless Format is replaced.
        /// </summary>
        private string format = "C2";
        /// <summary>
        /// Starts at 1, while the other short fields start at 0 and the string fields other than
        /// format start at null.
        /// </summary>
        private short sortID = 1;
        private short dataType;
        private short displayType;
        private short alignment;
        private string sortField;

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

        public short SortID
        {
            get { return sortID; }
            set { sortID = value; }
        }

        public short DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        public short DisplayType
        {
            get { return displayType; }
            set { displayType = value; }
        }

        public short Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }

        public string SortField
        {
            get { return sortField; }
            set { sortField = value; }
        }
    }
}
