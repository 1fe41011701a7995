/*
 * Styles the custom grid controls and builds their columns from per-column setting strings.
 * GetDataGridViewColumnInfo parses each setting string into a ColItemInfoVO. The column builders
 * turn those objects into grid columns through GetColumnFormat and GetColumnType. The context-menu
 * handler toggles a column's visibility and records it in the same object, and
 * SaveDataGridViewPlot writes the objects back to an INI file in the format the parser reads. The
 * dictionary of ColItemInfoVO objects is shared state changed in place, so the same instance must
 * be passed to every step. SetDgvStyle and the scroll-bar methods only set colours, fonts and
 * sizes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using System.Data;
using SYSCommon.Library;
using System.Drawing;
using OwnDrawControl.Zenvovel.Control.MyListBox;
using UtilFile.INI;
using UtilCommon;
using BillView.VO;

namespace BillView.Library
{
    /// <summary>
    /// Stateless static helper; the grid and the column dictionary are passed in on every call.
    /// </summary>
    public class DataGridViewHandle
    {
        #region 升序、降序箭头set
        /// <summary>
        /// 升序、降序箭头set
        /// </summary>
        public static void SortArrows(MyDataGridViewPage dgv, int clickColIndex, string sortDirect)
        {
            //降序和升序后去掉表头列上的可能存在的箭头
            for (int iColIndex = 0; iColIndex < dgv.dgvDefine.Columns.Count; iColIndex++)
            {
                // The loop clears the arrow from the first header that has one and then stops, so
                // it relies on at most one header carrying an arrow at a time, which holds while
                // all arrows come from this method.
                if (dgv.dgvDefine.Columns[iColIndex].HeaderText.Contains(" ▲") || dgv.dgvDefine.Columns[iColIndex].HeaderText.Contains(" ▼"))
                {
                    // Both markers are removed together with their leading space, returning the
                    // header to its plain text.
                    dgv.dgvDefine.Columns[iColIndex].HeaderText = dgv.dgvDefine.Columns[iColIndex].HeaderText.Replace(" ▲", "").Replace(" ▼", "");
                    break;
                }
            }
            //接着向表头列添加新的箭头
            if (sortDirect == "desc")
            {
                // Example: header "Price ▲" clicked with "desc" loses its arrow in the loop above
                // and then becomes "Price ▼"; any value other than the exact lowercase "desc" or
                // "asc" leaves every header without an arrow.
                dgv.dgvDefine.Columns[clickColIndex].HeaderText = dgv.dgvDefine.Columns[clickColIndex].HeaderText + " ▼";
            }
            else if (sortDirect == "asc")
            {
                dgv.dgvDefine.Columns[clickColIndex].HeaderText = dgv.dgvDefine.Columns[clickColIndex].HeaderText + " ▲";
            }
        }
        #endregion

        #region 贸易商行情数据grid样式设置
        /// <summary>
        /// 贸易商行情数据grid样式设置
        /// </summary>
        public static void SetDgvStyle(MyDataGridViewPage dgv)
        {
            // Font and colours go on the outer page control first; the inner grid dgvDefine
            // receives its header and body styles below.
            dgv.Font = Library.BillFont.SixTeenFont;
            dgv.BtnMouseOverColor = SysColors.ButtonMouseMoveColor;
            dgv.BackColor = SysColors.BackColor;
            dgv.ForeColor = SysColors.ForeColor;
            // Two separate style objects are created so header and body settings do not affect
            // each other.
            DataGridViewCellStyle dataGridViewHeader = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewBody = new DataGridViewCellStyle();

            dataGridViewHeader.BackColor = SysColors.QuoteDgvTitleBackColor;
            dataGridViewHeader.ForeColor = SysColors.QuoteDgvTitleForeColor;
            dataGridViewHeader.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            dataGridViewHeader.SelectionForeColor = SysColors.QuoteDgvTitleForeColor;
            dataGridViewHeader.Font = Library.BillFont.SixTeenFont;
            dgv.dgvDefine.ColumnHeadersDefaultCellStyle = dataGridViewHeader;
            dgv.dgvDefine.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Header height is taken from the DataGridView entry of the style configuration, and
            // resizing is disabled on the line above so the user cannot change it.
            dgv.dgvDefine.ColumnHeadersHeight = FormStyleConfig.controlStyleDic["DataGridView"]["ColumnHeadersHeight"].Height;


            dataGridViewBody.BackColor = SysColors.BackColor;
            dataGridViewBody.ForeColor = SysColors.ForeColor;
            dataGridViewBody.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            dataGridViewBody.SelectionForeColor = SysColors.ForeColor;
            dataGridViewBody.Font = Library.BillFont.SixTeenFont;
            dgv.dgvDefine.RowsDefaultCellStyle = dataGridViewBody;
            // One style object serves both normal and alternating rows, so every row looks alike
            // and a change to one also changes the other.
            dgv.dgvDefine.AlternatingRowsDefaultCellStyle = dataGridViewBody;

            // The column border colour is a fixed dark grey rather than a palette entry.
            dgv.dgvDefine.ColumnBorderColor = Color.FromArgb(71, 71, 71);
            dgv.dgvDefine.BackgroundColor = SysColors.BackColor; // 表格背景色
            dgv.dgvDefine.AllowUserToDeleteRows = false;
            dgv.dgvDefine.AllowUserToResizeRows = false;
            dgv.dgvDefine.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.dgvDefine.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Fill mode spreads the grid width across visible columns in proportion to their
            // FillWeight, which the column builders set from the configured widths.
            dgv.dgvDefine.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.dgvDefine.EnableHeadersVisualStyles = false;
            dgv.dgvDefine.ReadOnly = true;
            dgv.dgvDefine.RowHeadersVisible = false;
            // Clearing the row alignment on the object shared with alternating rows leaves each
            // column's own DefaultCellStyle alignment in charge of its cells.
            dgv.dgvDefine.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            // Row height is the design value 28 passed through ControlLayout.ResizelHeight so it
            // scales with the layout.
            dgv.dgvDefine.RowTemplate.Height = ControlLayout.ResizelHeight(28);
            dgv.dgvDefine.RowTemplate.DividerHeight = 0;
            dgv.dgvDefine.GridColor = SysColors.QuoteDgvGridColor;

            dgv.dgvDefine.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //隐藏边框
            dgv.dgvDefine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Scroll styles are applied last because they copy the inner grid's BackColor as it is
            // at this point.
            SetScrollHStyle(dgv.dgvDefine);
            SetScrollVStyle(dgv.dgvDefine);
        }
        #endregion

        #region 自定义滚动条样式
        #region 水平滚动条样式
        /// <summary>
        /// 自定义水平滚动条样式
        /// </summary>
        public static void SetScrollHStyle(MyDataGridView dgv)
        {
            // A new style object is made for each call, and with every image set to null the bar
            // is drawn from colours alone.
            MyScrollHStyle dataGridViewScrollHStyle = new MyScrollHStyle();
            dataGridViewScrollHStyle.IsLeftRightBtnShow = false;
            dataGridViewScrollHStyle.ScrollBarBackImage = null;
            dataGridViewScrollHStyle.ScrollBarBackImageOver = null;
            dataGridViewScrollHStyle.ScrollBackImage = null;
            dataGridViewScrollHStyle.ScrollBackColor = dgv.BackColor;
            dataGridViewScrollHStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            // The normal and hover bar colours are the same, so the bar does not change on hover.
            dataGridViewScrollHStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dgv.ScrollHStyle = dataGridViewScrollHStyle;
            // Thickness is the design value 12 scaled by ControlLayout.ResizeX; the vertical
            // overloads use the same call for their width.
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12);
        }

        /// <summary>
        /// 自定义竖直滚动条样式
        /// </summary>
        public static void SetScrollVStyle(MyDataGridView dgv)
        {
            // Same settings as the horizontal style, plus OtherColor set to transparent.
            MyScrollVStyle dataGridViewScrollVStyle = new MyScrollVStyle();
            dataGridViewScrollVStyle.IsLeftRightBtnShow = false;
            dataGridViewScrollVStyle.ScrollBarBackImage = null;
            dataGridViewScrollVStyle.ScrollBarBackImageOver = null;
            dataGridViewScrollVStyle.ScrollBackImage = null;
            dataGridViewScrollVStyle.ScrollBackColor = dgv.BackColor;
            dataGridViewScrollVStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            dataGridViewScrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dataGridViewScrollVStyle.OtherColor = Color.Transparent;
            dgv.ScrollVStyle = dataGridViewScrollVStyle;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
        }

        /// <summary>
        /// 自定义水平滚动条样式
        /// </summary>
        public static void SetScrollHStyle(OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel dgv)
        {
            // These and the following overloads repeat the grid settings for a panel, list box and
            // flow layout panel, each reading that control's own BackColor.
            MyScrollHStyle dataGridViewScrollHStyle = new MyScrollHStyle();
            dataGridViewScrollHStyle.IsLeftRightBtnShow = false;
            dataGridViewScrollHStyle.ScrollBarBackImage = null;
            dataGridViewScrollHStyle.ScrollBarBackImageOver = null;
            dataGridViewScrollHStyle.ScrollBackImage = null;
            dataGridViewScrollHStyle.ScrollBackColor = dgv.BackColor;
            dataGridViewScrollHStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            dataGridViewScrollHStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dgv.ScrollHStyle = dataGridViewScrollHStyle;
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12);
        }

        /// <summary>
        /// 自定义竖直滚动条样式
        /// </summary>
        public static void SetScrollVStyle(OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel dgv)
        {
            MyScrollVStyle dataGridViewScrollVStyle = new MyScrollVStyle();
            dataGridViewScrollVStyle.IsLeftRightBtnShow = false;
            dataGridViewScrollVStyle.ScrollBarBackImage = null;
            dataGridViewScrollVStyle.ScrollBarBackImageOver = null;
            dataGridViewScrollVStyle.ScrollBackImage = null;
            dataGridViewScrollVStyle.ScrollBackColor = dgv.BackColor;
            dataGridViewScrollVStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            dataGridViewScrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dataGridViewScrollVStyle.OtherColor = Color.Transparent;
            dgv.ScrollVStyle = dataGridViewScrollVStyle;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
        }

        /// <summary>
        /// 自定义竖直滚动条样式
        /// </summary>
        public static void SetScrollVStyle(MyListBox dgv)
        {
            MyScrollVStyle dataGridViewScrollVStyle = new MyScrollVStyle();
            dataGridViewScrollVStyle.IsLeftRightBtnShow = false;
            dataGridViewScrollVStyle.ScrollBarBackImage = null;
            dataGridViewScrollVStyle.ScrollBarBackImageOver = null;
            dataGridViewScrollVStyle.ScrollBackImage = null;
            dataGridViewScrollVStyle.ScrollBackColor = dgv.BackColor;
            dataGridViewScrollVStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            dataGridViewScrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dataGridViewScrollVStyle.OtherColor = Color.Transparent;
            dgv.ScrollVStyle = dataGridViewScrollVStyle;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
        }


        public static void SetScrollVStyle(OwnDrawControl.Zenvovel.Control.MyPanel.MyFlowLayoutPanel dgv)
        {
            MyScrollVStyle dataGridViewScrollVStyle = new MyScrollVStyle();
            dataGridViewScrollVStyle.IsLeftRightBtnShow = false;
            dataGridViewScrollVStyle.ScrollBarBackImage = null;
            dataGridViewScrollVStyle.ScrollBarBackImageOver = null;
            dataGridViewScrollVStyle.ScrollBackImage = null;
            dataGridViewScrollVStyle.ScrollBackColor = dgv.BackColor;
            dataGridViewScrollVStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            dataGridViewScrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dataGridViewScrollVStyle.OtherColor = Color.Transparent;
            dgv.ScrollVStyle = dataGridViewScrollVStyle;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
        }
        #endregion

        #endregion

        #region   DataGridView列属性处理类
        /// <summary>
        /// 根据传入参数获取表格列属性信息
        /// </summary>
        public static Dictionary<string, ColItemInfoVO> GetDataGridViewColumnInfo(Dictionary<string, string> dictKeyValues)
        {
            // Each value must hold seven semicolon-separated fields: width;format;sort id;data
            // type;display type;alignment;sort field. Example: "80;2;3;2;0;2;Price" gives width
            // 80, format "2", sort id 3, data type 2, shown, right-aligned, sort field "Price".
            // Any extra fields are ignored.
            try
            {                
                Dictionary<string, ColItemInfoVO> dictColItemInfo = new Dictionary<string, ColItemInfoVO>();
                foreach (KeyValuePair<string, string> keyValue in dictKeyValues)
                {
                    // A value with fewer than seven fields makes an index below throw, and the
                    // catch then returns null for the whole dictionary, not just for the bad
                    // entry.
                    string[] itemValue = keyValue.Value.Split(';');
                    ColItemInfoVO colInfo = new ColItemInfoVO();
                    colInfo.Width = ConvertType.StrToInt(itemValue[0]);//列宽度
                    colInfo.Format = itemValue[1];//列格式  0--整型，1--货币，2--数值，3--科学记数法,4--十进制
                    colInfo.SortID = ConvertType.StrToShort(itemValue[2]);//序号
                    colInfo.DataType = ConvertType.StrToShort(itemValue[3]);//数据类型 0:表示字符串 1:表示Long型 2表示Double型 3:表示Int 4表示Short 5表示图片 6表示勾打框
                    colInfo.DisplayType = ConvertType.StrToShort(itemValue[4]);// 显示属性 0--显示列  1--隐藏列
                    colInfo.Alignment = ConvertType.StrToShort(itemValue[5]);//对齐属性 0--居中对齐 1--居左对齐 2--居右对齐
                    colInfo.SortField = itemValue[6];//对应字段
                    // Keys are the column names; they come from a dictionary, so they are already
                    // unique.
                    dictColItemInfo.Add(keyValue.Key, colInfo);
                }
                return dictColItemInfo;
            }
            catch (Exception ex)
            {
                // Callers get null on any failure and must check for it before passing the result
                // to the column builders.
                return null;
            }
        }

        /// <summary>
        /// 绘制表格列
        /// </summary>
        public static void InitDataGridViewColumn(DataGridView dgv, Dictionary<string, ColItemInfoVO> dictCoItemInfo)
        {
            // Turning off auto-generation stops data binding from adding a column for every field
            // of the source, so only the configured columns appear.
            dgv.AutoGenerateColumns = false;
            try
            {
                // Columns are added in the dictionary's enumeration order, which sets their
                // initial on-screen order.
                foreach (KeyValuePair<string, ColItemInfoVO> keyValue in dictCoItemInfo)
                {
                    DataGridViewColumn dataGridViewColumn;
                    ColItemInfoVO colItemValue = keyValue.Value;
                    //图片列
                    if (colItemValue.DataType == 5)
                    {
                        // Data type 5 makes an image column and 6 a check box column, both
                        // centred; every other code gives a text column whose alignment comes from
                        // the Alignment field.
                        dataGridViewColumn = new DataGridViewImageColumn();
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }//CheckBox列
                    else if (colItemValue.DataType == 6)
                    {
                        dataGridViewColumn = new DataGridViewCheckBoxColumn();
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }//文本列
                    else
                    {
                        dataGridViewColumn = new DataGridViewTextBoxColumn();
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;//设置表头前景色(即名字)的对齐方式：水平对齐位置
                        // Alignment 1 is left and 2 is right; 0 or any other value centres the
                        // text.
                        switch (colItemValue.Alignment)
                        {
                            case 1:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//数据对齐方式，水平靠左
                                break;
                            case 0:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//数据对齐方式，水平靠中
                                break;
                            case 2:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//数据对齐方式，水平靠右
                                break;
                            default:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//数据对齐方式，水平靠中
                                break;
                        }
                        // Only text columns are made read-only here; image and check box columns
                        // keep the default.
                        dataGridViewColumn.ReadOnly = true;
                    }
                    dataGridViewColumn.DividerWidth = 0;
                    
                    // The key serves as the column name, as the resource key for the header text
                    // and, below, as the data property name, so it must match a column of the
                    // bound data.
                    dataGridViewColumn.Name = keyValue.Key;  //列的DataProperty指定为Key
                    dataGridViewColumn.HeaderText = ReaderResourceObject.GetResourceString(keyValue.Key);
                    
                    //默认宽度必须为整型，不并许是小数
                    dataGridViewColumn.FillWeight = (int)(colItemValue.Width * ControlLayout.controlScaleX * FormStyleConfig.firmFontScaleX);
                    // The configured width is scaled by both layout factors and truncated.
                    // Example: 80 × 1.25 × 1.0 gives 100, used as fill weight, minimum width and
                    // width, so fill mode can widen a column but never shrink it below that. A
                    // width scaling to 0 or 1 is refused by the grid's column properties, and the
                    // exception ends the loop.
                    dataGridViewColumn.MinimumWidth = (int)(colItemValue.Width * ControlLayout.controlScaleX * FormStyleConfig.firmFontScaleX);
                    dataGridViewColumn.Width = (int)(colItemValue.Width * ControlLayout.controlScaleX * FormStyleConfig.firmFontScaleX);
                    dataGridViewColumn.DefaultCellStyle.Format = GetColumnFormat(colItemValue.Format);
                    // Built-in header-click sorting is off, so any sorting, and the header arrows
                    // from SortArrows, are left to the caller.
                    dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    // Check box columns and unknown codes get a null ValueType from GetColumnType.
                    dataGridViewColumn.ValueType = GetColumnType(colItemValue.DataType);//项类型
                    // Display type 0 shows the column; any other value hides it, though the column
                    // still exists and stays bound.
                    if (colItemValue.DisplayType == 0)
                    {
                        dataGridViewColumn.Visible = true;
                    }
                    else
                    {
                        dataGridViewColumn.Visible = false;
                    }
                    dataGridViewColumn.DataPropertyName = keyValue.Key;
                    // If an exception occurs, the columns added so far stay in the grid and the
                    // exception is swallowed, so the caller gets no sign of a partial build.
                    dgv.Columns.Add(dataGridViewColumn);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Builds columns the same way as InitDataGridViewColumn, but on the inner grid of a page
        /// control, and also keeps a running total of column widths.
        /// </summary>
        public static void InitDataGridViewColumn1(OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgv, Dictionary<string, ColItemInfoVO> dictCoItemInfo)
        {
            dgv.dgvDefine.AutoGenerateColumns = false;
           
            try
            {
                int gridWidth = 0;
                foreach (KeyValuePair<string, ColItemInfoVO> keyValue in dictCoItemInfo)
                {
                    DataGridViewColumn dataGridViewColumn;
                    ColItemInfoVO colItemValue = keyValue.Value;
                    //图片列
                    if (colItemValue.DataType == 5)
                    {
                        dataGridViewColumn = new DataGridViewImageColumn();
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }//CheckBox列
                    else if (colItemValue.DataType == 6)
                    {
                        dataGridViewColumn = new DataGridViewCheckBoxColumn();
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }//文本列
                    else
                    {
                        dataGridViewColumn = new DataGridViewTextBoxColumn();
                        dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;//设置表头前景色(即名字)的对齐方式：水平对齐位置
                        switch (colItemValue.Alignment)
                        {
                            case 1:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//数据对齐方式，水平靠左
                                break;
                            case 0:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//数据对齐方式，水平靠中
                                break;
                            case 2:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//数据对齐方式，水平靠右
                                break;
                            default:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//数据对齐方式，水平靠中
                                break;
                        }
                        dataGridViewColumn.ReadOnly = true;
                    }
                    dataGridViewColumn.DividerWidth = 0;

                    dataGridViewColumn.Name = keyValue.Key;  //列的DataProperty指定为Key
                    dataGridViewColumn.HeaderText = ReaderResourceObject.GetResourceString(keyValue.Key);

                    //默认宽度必须为整型，不并许是小数
                    dataGridViewColumn.FillWeight = (int)(colItemValue.Width * ControlLayout.controlScaleX * FormStyleConfig.firmFontScaleX);
                    dataGridViewColumn.MinimumWidth = (int)(colItemValue.Width * ControlLayout.controlScaleX * FormStyleConfig.firmFontScaleX);
                    dataGridViewColumn.Width = (int)(colItemValue.Width * ControlLayout.controlScaleX * FormStyleConfig.firmFontScaleX);                    
                    dataGridViewColumn.DefaultCellStyle.Format = GetColumnFormat(colItemValue.Format);
                    // The total includes hidden columns. Example: widths 100, 60 and 120 give 280.
                    gridWidth += dataGridViewColumn.Width;
                    dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridViewColumn.ValueType = GetColumnType(colItemValue.DataType);//项类型
                    if (colItemValue.DisplayType == 0)
                    {
                        dataGridViewColumn.Visible = true;
                    }
                    else
                    {
                        dataGridViewColumn.Visible = false;
                    }
                    dataGridViewColumn.DataPropertyName = keyValue.Key;
                    dgv.dgvDefine.Columns.Add(dataGridViewColumn);
                }
                // Sets the page's minimum scroll width to the column total, with height 0, so the
                // page scrolls sideways when it is narrower; after an exception this line is
                // skipped.
                dgv.AutoScrollMinSize = new Size(gridWidth, 0);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// 根据传入参数返回表格格式
        /// </summary>
        public static string GetColumnFormat(string strFormat)
        {
            // Maps the stored format code to a .NET numeric format string; an unknown code or null
            // gives an empty string, which leaves values unformatted.
            string caption = string.Empty;
            switch (strFormat)
            {
                //整型
                case "0":
                    // Code 0 gives fixed-point with two decimals, so 3.14159 shows as 3.14.
                    caption = "F2";
                    break;
                //货币
                case "1":
                    // Currency and grouped-number formats also use two decimals; C2 uses the
                    // current culture's currency symbol.
                    caption = "C2";
                    break;
                //数值
                case "2":
                    caption = "N2";
                    break;
                //科学记数法
                case "3":
                    caption = "E";
                    break;
                //十进制
                case "4":
                    // D applies only to integer values.
                    caption = "D";
                    break;
            }
            return caption;
        }

        /// <summary>
        /// 根据传入参数返回表格类型
        /// </summary>
        public static Type GetColumnType(short strType)
        {
            // Maps the data type code to a column ValueType; code 6, the check box column, and any
            // unlisted code return null.
            Type type = null;
            switch (strType)
            {
                //字符型
                case 0:
                    type = typeof(string);
                    break;
                //长整型
                case 1:
                    type = typeof(long);
                    break;
                //浮点型
                case 2:
                    type = typeof(double);
                    break;
                //整型
                case 3:
                    type = typeof(int);
                    break;
                //短整型
                case 4:
                    type = typeof(short);
                    break;
                //图片
                case 5:
                    type = typeof(Image);
                    break;

            }
            return type;
        }

        /// <summary>
        /// 数据Sort排序
        /// </summary>
        internal static DataTable DataTableSort(DataTable dtable, string sql, string columnName, string sortFld)
        {
            // Returns a new table holding copies of the rows that match the filter expression in
            // sql; the source table is not changed.
            DataRow[] rows;
            try
            {
                //用筛选出来的datarow[]集合来排序
                rows = dtable.Select(sql);//不能重复使用
            }
            catch (Exception ex)
            {
                // After an exception the same Select is tried once more, and a second failure
                // propagates to the caller.
                rows = dtable.Select(sql);
            }
            //创建临时表用于数据的交换
            DataTable tempTable = dtable.Clone();
            // Clone copies only the schema, so the new table starts empty and ImportRow copies
            // each matched row with its values and row state.
            tempTable.Clear();
            // Rows keep the order in which Select returned them.
            for (int iRow = 0; iRow < rows.Length; iRow++)
            {
                //ImportRow不能重复使用
                tempTable.ImportRow((DataRow)rows[iRow]);
            }
            return tempTable;
        }
        #endregion

        #region  右键菜单事件处理方法
        /// <summary>
        /// 表格列属性右键菜单事件处理方法
        /// </summary>
        public static void ShowDataGridViewItems(object sender, Dictionary<string, ColItemInfoVO> dictColItemData, DataGridView dgv)
        {
            // Expects the clicked menu item as sender, named after a column key that exists both
            // in the dictionary and in the grid; a different sender or an unknown name throws, and
            // the catch swallows it.
            try
            {
                ToolStripMenuItem curMenuItem = sender as ToolStripMenuItem;
                string strName = curMenuItem.Name;
                ColItemInfoVO colVO = dictColItemData[strName];
                // The check mark, the column's visibility and the stored DisplayType flip
                // together, so a later SaveDataGridViewPlot with the same dictionary writes the
                // new state.
                if (curMenuItem.Checked)
                {
                    curMenuItem.Checked = false;
                    dgv.Columns[strName].Visible = false;
                    colVO.DisplayType = 1;
                }
                else
                {
                    curMenuItem.Checked = true;
                    dgv.Columns[strName].Visible = true;
                    colVO.DisplayType = 0;
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region 保存表格列属性到ini文件函数
        /// <summary>
        /// 保存表格列属性到ini文件函数
        /// </summary>
        public static void SaveDataGridViewPlot(IniFile iniFile, string strKey, Dictionary<string, ColItemInfoVO> dictColItemData, DataGridView dgv)
        {
            // Rewrites section strKey of the INI file with one entry per column, in the format
            // GetDataGridViewColumnInfo reads.
            try
            {
                //清除原值，重新写新值
                iniFile.IniDeleteValue(strKey, "");
                // The array is indexed by DisplayIndex, so keys are written in on-screen order.
                // Example: columns A, B, C dragged to show as C, A, B are written as C, A, B. The
                // grid must have exactly as many columns as the dictionary: more overflows the
                // array and fewer leaves a null key, and either one throws so the catch stops the
                // remaining writes.
                string[] arrKey = new string[dictColItemData.Count];
                foreach (DataGridViewColumn dataItem in dgv.Columns)
                {
                    arrKey[dataItem.DisplayIndex] = dataItem.Name;
                }
                for (int i = 0; i < arrKey.Length; i++)
                {
                    string strItemKey = arrKey[i];
                    ColItemInfoVO colVO = dictColItemData[strItemKey] as ColItemInfoVO;
                    // Writes the same seven fields in the order the parser splits them, so saved
                    // settings load back unchanged; hidden columns keep their DisplayType of 1.
                    string strText = string.Format("{0};{1};{2};{3};{4};{5};{6}", colVO.Width.ToString(), colVO.Format, colVO.SortID.ToString(), colVO.DataType.ToString(), colVO.DisplayType.ToString(), colVO.Alignment.ToString(), colVO.SortField.ToString());
                    iniFile.IniWriteValue(strKey, strItemKey, strText);
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region 导出Grid数据到excel
        /// <summary>
        /// 导出Grid数据到excel
        /// </summary>
        public static void DataGridViewToExcel(DataGridView dgv)
        {
            // Passes the grid unchanged to ExcelExport.DataGridViewToExcel.
            ExcelExport.DataGridViewToExcel(dgv);
        }
        #endregion
    }
}
