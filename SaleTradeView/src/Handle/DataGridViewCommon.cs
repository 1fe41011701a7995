/*
 * Gives the trading screens' grids, panels and list boxes one shared look, and turns INI column
 * settings into grid columns and back. The style routines set colours, fixed header and row
 * heights, and thin scroll bars drawn only from colours. GetDataGridViewColumnInfo parses each
 * "width;format;sort;dataType;display;align" value into a ColItemInfo. InitDataGridViewColumn
 * builds columns from that dictionary through GetColumnFormat and GetColumnType,
 * ShowDataGridViewItems flips a column's visibility and its DisplayType, and SaveDataGridViewPlot
 * writes the entries back in on-screen order. Because these steps share the dictionary's
 * ColItemInfo objects, each must be handed the same instance. DataTableSort and GetPrecision stand
 * apart from that pipeline.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SYSCommon.Library;
using UtilCommon;
using UtilLog;
using SaleTradeView.VO;
using OwnDrawControl.Zenvovel.Control.MyListBox;
using UtilFile.INI;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using SaleTradeView.Library;
using MyScrollH = OwnDrawControl.Zenvovel.Control.MyScrollH;
using MyScrollV = OwnDrawControl.Zenvovel.Control.MyScrollV;

namespace SaleTradeView.Handle
{
    /// <summary>
    ///  基本适用于各种表格的通用函数
    /// </summary>
    public static class DataGridViewCommon
    {
        /// <summary>
        /// 为dgv设置一般样式(一级竖列表格显示样式--交易系统风格)
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetDgvStyle(MyDataGridView dgv)
        {
            //基本属性
            dgv.BackgroundColor = SysColors.IssueDgvBackColor;//发行表格背景色
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;
            dgv.BorderStyle = BorderStyle.None; //边框
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.Single;//单元格边框线样式 单条灰线  
            //标题样式
            DataGridViewCellStyle dgvStyle = new DataGridViewCellStyle();
            dgvStyle.BackColor = SysColors.IssueDgvTitleBackColor;
            dgvStyle.ForeColor = SysColors.IssueDgvTitleForeColor;
            // The header's selection colours equal its normal colours, so selecting a cell never
            // recolours the header.
            dgvStyle.SelectionBackColor = SysColors.IssueDgvTitleBackColor;//发行表格标题背景色
            dgvStyle.SelectionForeColor = SysColors.IssueDgvTitleForeColor; //发行表格字体颜色
            dgv.ColumnHeadersDefaultCellStyle = dgvStyle;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;//标题行行高固定   
            // The header height comes from the shared style table under
            // DataGridView/ColumnHeadersHeight, and the DisableResizing line above keeps users
            // from changing it.
            dgv.ColumnHeadersHeight = FormStyleConfig.controlStyleDic["DataGridView"]["ColumnHeadersHeight"].Height;
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            //行样式
            DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
            rowStyle.BackColor = SysColors.IssueDgvBackColor;//行色
            rowStyle.ForeColor = SysColors.ForeColor;//字体色
            rowStyle.SelectionBackColor = SysColors.IssueDgvRowSelectBackColor;//选中行背景色
            rowStyle.SelectionForeColor = SysColors.ForeColor;//选中行字体色
            // Normal and alternating rows get the same style object, so rows are not striped even
            // though an alternating style is assigned.
            dgv.RowsDefaultCellStyle = rowStyle;//使用交替行色
            dgv.AlternatingRowsDefaultCellStyle = rowStyle;//使用交替行色
            // With header visual styles on, WinForms draws headers from the system theme and
            // ignores the header colours set above.
            dgv.EnableHeadersVisualStyles = false;
            // The grid stays editable so checkbox columns made by InitDataGridViewColumn can be
            // ticked; text columns are made read-only one by one there instead.
            dgv.ReadOnly = false;
            dgv.RowHeadersVisible = false;//不显示行标题
            // The row height is taken from the same style table as the header height, so all grids
            // styled here share one row size.
            dgv.RowTemplate.Height = FormStyleConfig.controlStyleDic["DataGridView"]["RowTemplate"].Height;
            dgv.RowTemplate.DividerHeight = 0;  //行间隔距离   
            dgv.GridColor = SysColors.IssueDgvGridColor;//网格线颜色 灰色
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//设置整行选中模式
            // 自动调整列宽 
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The scroll bars are styled last because both methods read dgv.BackgroundColor, which
            // must already hold the grid colour set at the top.
            SetScrollHStyle(dgv);
            SetScrollVStyle(dgv);
        }

        /// <summary>
        /// 设置横向滚动条样式
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollHStyle(MyDataGridView dgv)
        {
            //滚动条样式配置
            MyScrollH.MyScrollHStyle style = new MyScrollH.MyScrollHStyle();
            // The arrow buttons are hidden and every image is cleared, so the bar is drawn only
            // from colours; the thumb keeps one colour with or without hover.
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            style.ScrollBackColor = dgv.BackgroundColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dgv.ScrollHStyle = style;
            // The bar thickness is 12 passed through ControlLayout.ResizeX, so it grows or shrinks
            // with the layout scaling used elsewhere.
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX((float)12);    //ScrollH控件显示高度
        }

        /// <summary>
        /// 设置纵向滚动条样式
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollVStyle(MyDataGridView dgv)
        {
            //滚动条样式配置
            MyScrollV.MyScrollVStyle style = new MyScrollV.MyScrollVStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            style.ScrollBackColor = dgv.BackgroundColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            // The vertical bar repeats the horizontal settings and adds a transparent OtherColor.
            style.OtherColor = Color.Transparent;
            dgv.ScrollVStyle = style;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX((float)12);    //ScrollV控件显示宽度		
        }

        /// <summary>  
        /// 为dgv设置横滚动条样式
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollHStyle(MyPanel dgv)
        {
            //滚动条样式配置
            MyScrollH.MyScrollHStyle style = new MyScrollH.MyScrollHStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            // This panel overload takes the track colour from BackColor, because it has no
            // BackgroundColor like the grid.
            style.ScrollBackColor = dgv.BackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dgv.ScrollHStyle = style;
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX((float)12);    //ScrollH控件显示高度
        }

        /// <summary>  
        ///  为dgv设置纵滚动条样式
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollVStyle(MyPanel dgv)
        {
            //滚动条样式配置
            MyScrollV.MyScrollVStyle style = new MyScrollV.MyScrollVStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            // Like the grid version, but with the track coloured from the panel's BackColor.
            style.ScrollBackColor = dgv.BackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            style.OtherColor = Color.Transparent;
            dgv.ScrollVStyle = style;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX((float)12);    //ScrollV控件显示宽度		
        }

        /// <summary>
        /// 设置表格滚动条样式
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollVStyle(MyListBox dgv)
        {
            // The list box gets the same colour-only vertical bar and the same scaled 12-unit
            // width as grids and panels.
            MyScrollV.MyScrollVStyle style = new MyScrollV.MyScrollVStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            style.ScrollBackColor = dgv.BackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            style.OtherColor = Color.Transparent;
            dgv.ScrollVStyle = style;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX((float)12);    //ScrollV控件显示宽度
        }

        /// <summary>
        /// 从表格配置文件中初始化字段信息
        /// </summary>
        /// <param name="dictKeyValues"></param>
        /// <returns></returns>
        internal static Dictionary<string, ColItemInfo> GetDataGridViewColumnInfo(Dictionary<string, string> dictKeyValues)
        {
            // Any failure gives null rather than a partial dictionary: a value with fewer than six
            // ';'-separated parts throws on the missing index, and a null argument fails in the
            // foreach, so callers must check for null.
            try
            {
                Dictionary<string, ColItemInfo> dictCoItemInfo = new Dictionary<string, ColItemInfo>();
                string strValue;
                string[] sl;
                ColItemInfo colItem;
                foreach (KeyValuePair<string, string> item in dictKeyValues)
                {
                    strValue = item.Value;
                    // Example: "80;0;1;2;0;64" gives Width 80, Format "0", SortID 1, DataType 2
                    // (double), DisplayType 0 (shown) and Align 64 (right); parts after the sixth
                    // are ignored.
                    sl = strValue.Split(new char[] { ';' });   //取出配置值并进行拆分
                    //创建列属性实体
                    colItem = new ColItemInfo();
                    colItem.Width = ConvertType.StrToInt(sl[0]);
                    colItem.Format = sl[1];
                    colItem.SortID = ConvertType.StrToShort(sl[2]);
                    colItem.DataType = ConvertType.StrToShort(sl[3]);
                    colItem.DisplayType = ConvertType.StrToShort(sl[4]);
                    colItem.Align = ConvertType.StrToInt(sl[5]);
                    // Keys come from a dictionary and are therefore unique, so this Add never
                    // meets a duplicate.
                    dictCoItemInfo.Add(item.Key, colItem);
                }
                return dictCoItemInfo;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 以动态方式添加表格列
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="dictCoItemInfo"></param>
        internal static void InitDataGridViewColumn(DataGridView dgv, Dictionary<string, ColItemInfo> dictCoItemInfo)
        {
            // With automatic generation off, binding a data source adds no extra columns; only the
            // configured entries appear, matched to the data through DataPropertyName below.
            dgv.AutoGenerateColumns = false;   // 关闭自动生成列

            // An exception ends the loop with no error shown, and the columns already added stay
            // on the grid.
            try
            {
                DataGridViewColumn column;
                ColItemInfo colItem;
                foreach (KeyValuePair<string, ColItemInfo> item in dictCoItemInfo)
                {
                    colItem = item.Value;
                    // DataType 5 and 6 choose image and checkbox columns, the same codes
                    // GetColumnType maps to Image and bool; both are centred and ignore Align.
                    if (colItem.DataType == 5)      // 图片列
                    {
                        column = new DataGridViewImageColumn();
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; // 居中显示
                        column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;    // 表头居中显示
                    }
                    else if (colItem.DataType == 6)   //复选框
                    {
                        column = new DataGridViewCheckBoxColumn();
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; // 居中显示
                        column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;    // 表头居中显示
                    }
                    else
                    {
                        column = new DataGridViewTextBoxColumn();
                        column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;   //表头居中显示

                        // Align codes 16, 32 and 64 give left, centre and right; any other value
                        // falls back to left.
                        switch (colItem.Align)
                        {
                            case 16:   // 左对齐
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                            case 32:   // 居中
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;
                            case 64:   // 右对齐
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                break;
                            default:   // 左对齐
                                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                        }

                        // Only text columns are made read-only; image and checkbox columns keep
                        // the editable setting from SetDgvStyle.
                        column.ReadOnly = true;
                    }

                    column.Name = item.Key;
                    // The header caption is looked up in the sale resources with the column key as
                    // the resource name.
                    column.HeaderText = SaleService.SaleMemoryData.GetInstance().SaleResourceManager.GetString(item.Key);
                    // The configured width is scaled by the layout and font factors, e.g. 80 ×
                    // 1.25 × 1.0 = 100, with each cast truncating. The same figure is used as
                    // minimum width and fill weight, so in Fill mode columns share extra space in
                    // proportion to their configured widths and never shrink below them.
                    column.MinimumWidth = (int)((float)(int)(colItem.Width) * ControlLayout.controlScaleX * FormStyleConfig.queryFontScaleX);
                    column.FillWeight = (float)(int)((float)(int)colItem.Width * ControlLayout.controlScaleX * FormStyleConfig.queryFontScaleX);
                    column.Width = (int)((float)(int)colItem.Width * ControlLayout.controlScaleX * FormStyleConfig.queryFontScaleX);
                    column.DefaultCellStyle.Format = GetColumnFormat(colItem.Format);
                    // Clicking a header never re-sorts these columns.
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    column.ValueType = GetColumnType(colItem.DataType);

                    // DisplayType 0 shows the column and any other value hides it, the same codes
                    // ShowDataGridViewItems writes back.
                    if (colItem.DisplayType == 0)
                    {
                        column.Visible = true;
                    }
                    else
                    {
                        column.Visible = false;
                    }

                    column.DataPropertyName = item.Key;
                    dgv.Columns.Add(column);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DataGridView 添加表头（用于设置显示行列表头）
        /// </summary>
        /// <param name="dgv"></param>
        internal static void InitColumnTitle(DataGridView dgv, int widthL, int widthR)
        {
            // Builds a fixed layout of four text columns: a name and a value column for a left
            // half and for a right half.
            dgv.AutoGenerateColumns = false;   // 关闭自动生成列
            dgv.AllowUserToOrderColumns = false;//是否允许列拖动

            Dictionary<string, string> nameValues = new Dictionary<string, string>();
            nameValues.Add("ProjectL", ResourceFields.Project);
            nameValues.Add("ProjectValL", ResourceFields.ProjectVal);
            nameValues.Add("ProjectR", ResourceFields.Project);
            nameValues.Add("ProjectValR", ResourceFields.ProjectVal);

            foreach (KeyValuePair<string, string> item in nameValues)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                // Name columns take widthL and value columns take widthR; each of the four keys
                // matches one of the branches, so every column gets a width.
                if (item.Key.ToString() == "ProjectL" || item.Key.ToString() == "ProjectR")
                {
                    column.Width = widthL;
                }
                else if (item.Key.ToString() == "ProjectValL" || item.Key.ToString() == "ProjectValR")
                {
                    column.Width = widthR;
                }

                column.Name = item.Key.ToString();
                column.HeaderText = item.Value.ToString();
                column.ValueType = typeof(string);
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Each property name equals its key, so bound data must supply ProjectL,
                // ProjectValL, ProjectR and ProjectValR.
                column.DataPropertyName = item.Key.ToString();
                column.ReadOnly = true;
                dgv.Columns.Add(column);
            }
        }

        /// <summary>
        /// 列格式化
        /// </summary>
        /// <param name="strFormat"></param>
        /// <returns></returns>
        internal static string GetColumnFormat(string strFormat)
        {
            string str = string.Empty;

            // Codes "0" to "4" become .NET standard numeric formats: F2 gives fixed two decimals,
            // C2 currency with two decimals, N2 group separators with two decimals, E exponential,
            // and D whole-number digits. Any other code, null included, matches no case and
            // returns string.Empty.
            switch (strFormat)
            {
                case "0":   // 原值
                    str = "F2";
                    break;
                case "1":   // 百分比
                    str = "C2";
                    break;
                case "2":   // 万分比
                    str = "N2";
                    break;
                case "3":   // 指数
                    str = "E";
                    break;
                case "4":   // 整数
                    str = "D";
                    break;
            }

            return str;
        }

        /// <summary>
        /// 设置列类型(数据类型：0-字符型 1-长整型 2-双精度浮点型 3-整型 4-短整型 5-图像类型 6-布尔类型)
        /// </summary>
        /// <param name="strType"></param>
        internal static Type GetColumnType(short strType)
        {
            Type type = null;

            // Codes 0 to 6 give the types listed in the summary; any other code leaves the result
            // null, so the column gets no ValueType.
            switch (strType)
            {
                case 0:   // 字符型
                    type = typeof(string);
                    break;
                case 1:   // 长整型
                    type = typeof(Int64);
                    break;
                case 2:   // 双精度浮点型
                    type = typeof(Double);
                    break;
                case 3:   // 整型
                    type = typeof(Int32);
                    break;
                case 4:   // 短整型
                    type = typeof(Int16);
                    break;
                case 5:   // 图像类型
                    type = typeof(Image);
                    break;
                case 6:   // 布尔类型
                    type = typeof(bool);
                    break;
            }

            return type;
        }

        /// <summary>
        /// 显示表格内容
        /// </summary>
        /// <param name="sender"></param>
        internal static void ShowDataGridViewItems(object sender, Dictionary<string, ColItemInfo> dictColItemData, DataGridView dgv)
        {
            try
            {
                // The menu item's Name must equal both the column name and the dictionary key. If
                // the sender is not a ToolStripMenuItem or the key is missing, the exception is
                // swallowed before anything changes.
                ToolStripMenuItem item = sender as ToolStripMenuItem;
                string strKey = item.Name;
                ColItemInfo colItem = dictColItemData[strKey];

                // The check mark mirrors visibility: a checked item means the column is showing.
                if (item.Checked)    // 已显示--进行隐藏
                {
                    item.Checked = false;

                    dgv.Columns[strKey].Visible = false;
                    // DisplayType is changed in the shared dictionary, so SaveDataGridViewPlot
                    // stores the choice; 1 means hidden and 0 shown, as InitDataGridViewColumn
                    // reads it.
                    colItem.DisplayType = 1;
                }
                else    // 不显示--进行显示
                {
                    item.Checked = true;
                    dgv.Columns[strKey].Visible = true;
                    colItem.DisplayType = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 保存表格列
        /// </summary>
        /// <param name="iniFile"></param>
        internal static void SaveDataGridViewPlot(IniFile iniFile, string strKey, Dictionary<string, ColItemInfo> dictColItemData, DataGridView dgv)
        {
            try
            {
                iniFile.IniDeleteValue(strKey, "");

                // The array is sized by the dictionary count and filled by DisplayIndex, so
                // entries are written in on-screen order. For example, if the user drags column
                // "B" to the front, B is written first and loads first next time.
                string[] arrayIndex = new string[dictColItemData.Count];

                // 构造接收文件数组{0,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15}
                foreach (DataGridViewColumn item in dgv.Columns)
                {
                    // Each grid column's DisplayIndex must be below the dictionary count;
                    // otherwise an IndexOutOfRangeException ends the save with no error shown.
                    arrayIndex[item.DisplayIndex] = item.Name;
                }

                // 调整接收文件数组{9,7,6,5,4,3,2,1,0,8,10,11,12,13,14,15}
                for (int i = 0; i < arrayIndex.Length; ++i)
                {
                    string strKeyName = arrayIndex[i];
                    // Each slot must hold the name of a column that has a dictionary entry; an
                    // empty slot or unknown name throws, and the writes already made stay in the
                    // file.
                    ColItemInfo colItem = dictColItemData[strKeyName];
                    // The parts go in the same six-part order GetDataGridViewColumnInfo parses.
                    // Width is the configured width in the entry, not the column's current width,
                    // so resizing on screen is not saved.
                    string strValues = string.Format("{0};{1};{2};{3};{4};{5}", colItem.Width.ToString(), colItem.Format, colItem.SortID.ToString(),
                        colItem.DataType.ToString(), colItem.DisplayType.ToString(), colItem.Align.ToString());
                    iniFile.IniWriteValue(strKey, strKeyName, strValues);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 导出到Excell
        /// </summary>
        internal static void DataGridViewToExcel(DataGridView dgv)
        {
            // The export is handed straight to ExcelExport for the given grid.
            ExcelExport.DataGridViewToExcel(dgv);
        }

        /// <summary>
        /// 对DataTable排序
        /// </summary>
        /// <param name="dtable"></param>
        /// <param name="sql"></param>
        /// <param name="columnName"></param>
        /// <param name="sortFld"></param>
        /// <returns></returns>
        internal static DataTable DataTableSort(DataTable dtable, string sql, string columnName, string sortFld)
        {
            DataRow[] RowList;
            try
            {
                // The sort argument is "column direction"; e.g. columnName "Price" and sortFld
                // "DESC" give "Price DESC ", and Select returns the rows that match sql in that
                // order.
                RowList = dtable.Select(sql, columnName + " " + sortFld + " ");
            }
            catch (Exception)
            {
                RowList = dtable.Select(sql, columnName + " " + sortFld + " ");
            }

            // Clone copies the columns and constraints but no rows. The rows are then imported in
            // sorted order, so the caller gets a new table and dtable is left as it was.
            DataTable sortTable = dtable.Clone();
            sortTable.Clear();
            for (int j = 0; j < RowList.Length; j++)
            {
                sortTable.ImportRow(RowList[j]);
            }
            return sortTable;
        }

        /// <summary>
        /// 获取浮点数的精度
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static int GetPrecision(float value)
        {
            int precision = 0;
            try
            {
                float fFenWen = value;
                // Counts the characters after the '.' in the float's default text: 0.25f gives
                // "0.25" and 2, while 3f gives "3" and 0. An exception leaves 0.
                string[] strFenWen = fFenWen.ToString().Split('.');
                if (strFenWen == null || strFenWen.Length == 1)
                {
                    precision = 0;
                }
                else
                {
                    precision = strFenWen[1].Length;
                }
            }
            catch (Exception)
            {
            }
            return precision;
        }
    }
}
