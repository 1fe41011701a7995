/*
 * Holds the display settings of one grid column: width, format code, data type, visibility flag
 * and alignment. GetDataGridViewColumnInfo fills one per configured column from a
 * semicolon-separated string, and InitDataGridViewColumn reads them to build DataGridView columns.
 */
namespace SaleHQ
{
    internal class ColItemInfo
    {
        /// <summary>
        /// 0x10 equals DataGridViewContentAlignment.MiddleLeft, which is also what
        /// InitDataGridViewColumn uses for any unknown value.
        /// </summary>
        private int align = 0x10;
        /// <summary>
        /// Type code 0 to 6 read by GetColumnType; 5 makes an image column and 6 a checkbox column.
        /// </summary>
        private short dataType;
        /// <summary>
        /// 0 shows the column; any other value adds it hidden.
        /// </summary>
        private short displayType;
        /// <summary>
        /// GetColumnFormat maps only the codes "0" to "4", so this default, if never overwritten,
        /// gives the column an empty format.
        /// </summary>
        private string format = "C2";
        private string sortField;
        private short sortID = 1;
        /// <summary>
        /// Unscaled pixels; InitDataGridViewColumn multiplies it by ControlLayout.controlScaleX.
        /// </summary>
        private int width;

        public int Align
        {
            get
            {
                return this.align;
            }
            set
            {
                this.align = value;
            }
        }

        public short DataType
        {
            get
            {
                return this.dataType;
            }
            set
            {
                this.dataType = value;
            }
        }

        public short DisplayType
        {
            get
            {
                return this.displayType;
            }
            set
            {
                this.displayType = value;
            }
        }

        public string Format
        {
            get
            {
                return this.format;
            }
            set
            {
                this.format = value;
            }
        }

        public string SortField
        {
            get
            {
                return this.sortField;
            }
            set
            {
                this.sortField = value;
            }
        }

        public short SortID
        {
            get
            {
                return this.sortID;
            }
            set
            {
                this.sortID = value;
            }
        }

        public int Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }
    }
}
