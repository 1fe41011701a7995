/*
 * Display settings for one column: width, format string, sort order and three short codes for data
 * type, display type and alignment. Each is a plain property over its field.
 */
namespace UserMessageView.VO
{
    public class ColItemInfoVO 
    {
        #region 变量
        private int width;	// 宽度
        /// <summary>
        /// Defaults to "C2", the .NET currency format with two decimals.
        /// </summary>
        string format = "C2";	        // 格式串
        /// <summary>
        /// Defaults to ascending (1). Other codes are not checked here.
        /// </summary>
        private short sortID = 1;		// 排序规则（1-正序 2-倒序）
        /// <summary>
        /// These three default to 0 until they are set.
        /// </summary>
        private short dataType;       // 数据类型
        private short displayType;    // 显示类型
        private short alignment;      // 对齐方式
        #endregion
        #region 属性
        public int Width
        {
            get { return this.width; }
            set { this.width = value; }
        }

        public string Format
        {
            get { return this.format; }
            set { this.format = value; }
        }

        public short SortID
        {
            get { return this.sortID; }
            set { this.sortID = value; }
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

        #endregion  
       
    }
}
