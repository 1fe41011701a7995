/*
 * Configures and fills the WinForms grids used for user messages, and exports a grid to an Excel
 * workbook. Column layout comes from a string dictionary in which each value holds six
 * semicolon-separated fields. GetDataGridViewColumnInfo parses these into ColItemInfoVO objects.
 * InitDataGridViewColumn builds grid columns from them, and the GetColumnFormat and GetColumnType
 * lookups resolve the format and value type. Menu toggles change column visibility and write the
 * change into the same ColItemInfoVO objects, which SaveDataGridViewPlot then writes back to an
 * INI section in display order. SetDgvStyle applies the shared colours, fonts and scrollbar styles
 * before any columns are added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using UtilFile.INI;
using UtilCommon;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SYSCommon.Library;
using UserMessageView.VO;
using UserMessageService;

namespace UserMessageView.Library
{
    public class DataGridViewHandle
    {
        /// <summary>
        /// Applies the application colour scheme to the inner grid of a paged grid control. It sets
        /// the header style, sets one style for all rows, and makes the grid read-only with
        /// full-row selection and Fill column sizing.
        /// </summary>
        public static void SetDgvStyle(MyDataGridViewPage dgv)
        {
            dgv.BtnMouseOverColor = SysColors.ButtonMouseMoveColor;
            dgv.BackColor = SysColors.ShowDialogContentColor;
            dgv.ForeColor = SysColors.ForeColor;

            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();

            dgv.dgvDefine.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The background colour is set here, before SetScrollHStyle and SetScrollVStyle run
            // further down, because both copy it as the scrollbar track colour. Moving those calls
            // above this line would give the tracks the old colour.
            dgv.dgvDefine.BackgroundColor = SysColors.ShowDialogContentColor;
            dgv.dgvDefine.AllowUserToDeleteRows = false;
            dgv.dgvDefine.AllowUserToResizeRows = false;

            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = SysColors.QuoteDgvTitleBackColor;
            columnHeaderStyle.ForeColor = SysColors.QuoteDgvTitleForeColor;
            columnHeaderStyle.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            columnHeaderStyle.SelectionForeColor = SysColors.QuoteDgvTitleForeColor;
            columnHeaderStyle.Font = dgv.Font;

            dgv.dgvDefine.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            dgv.dgvDefine.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.dgvDefine.ColumnHeadersHeight = (30);

            rowStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; 
            rowStyle.BackColor = SysColors.ShowDialogContentColor;
            rowStyle.ForeColor = SysColors.ForeColor;
            rowStyle.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            rowStyle.SelectionForeColor = SysColors.ForeColor;
            rowStyle.Font = dgv.Font;

            dgv.dgvDefine.RowsDefaultCellStyle = rowStyle;
            // The same style object is used for alternating rows, so there is no striping.
            dgv.dgvDefine.AlternatingRowsDefaultCellStyle = rowStyle;

            // With header visual styles turned off, the custom header colours above are painted
            // instead of the system theme.
            dgv.dgvDefine.EnableHeadersVisualStyles = false;
            dgv.dgvDefine.ReadOnly = true;
            dgv.dgvDefine.RowHeadersVisible = false;
            // Row default styles outrank column default styles. Setting NotSet here lets each
            // column's own alignment, set in InitDataGridViewColumn, show on rows that use this
            // style.
            dgv.dgvDefine.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.dgvDefine.RowTemplate.Height = 30;
            dgv.dgvDefine.RowTemplate.DividerHeight = 0;
            dgv.dgvDefine.GridColor = SysColors.TradeControlTopColor;
            dgv.dgvDefine.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.dgvDefine.BorderStyle = BorderStyle.None;
            SetScrollHStyle(dgv.dgvDefine);
            SetScrollVStyle(dgv.dgvDefine);

            dgv.dgvDefine.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgv.dgvDefine.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // In Fill mode, columns share the grid width in proportion to their FillWeight.
            // InitDataGridViewColumn sets FillWeight to each column's configured width.
            dgv.dgvDefine.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgv.dgvDefine.AllowUserToResizeColumns = false;
            dgv.dgvDefine.AllowUserToOrderColumns = false;
        }

        /// <summary>
        /// Styles the horizontal scrollbar. The arrow buttons are hidden and no images are used.
        /// The track takes the grid background colour, and the thumb keeps the same colour on
        /// hover.
        /// </summary>
        public static void SetScrollHStyle(MyDataGridView dgv)
        {
            MyScrollHStyle myScrollHStyle = new MyScrollHStyle();
            myScrollHStyle.IsLeftRightBtnShow = false;
            myScrollHStyle.ScrollBarBackImage = null;
            myScrollHStyle.ScrollBarBackImageOver = null;
            myScrollHStyle.ScrollBackImage = null;
            myScrollHStyle.ScrollBackColor = dgv.BackgroundColor;
            myScrollHStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            myScrollHStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            // The bar thickness is the value returned by ControlLayout.ResizeX(12), not a raw 12
            // pixels.
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12);
            dgv.ScrollHStyle = myScrollHStyle;
        }

        /// <summary>
        /// The vertical counterpart of SetScrollHStyle, with the same colours and thickness,
        /// applied to width instead of height.
        /// </summary>
        public static void SetScrollVStyle(MyDataGridView dgv)
        {
            MyScrollVStyle myScrollVStyle = new MyScrollVStyle();
            myScrollVStyle.IsLeftRightBtnShow = false;
            myScrollVStyle.ScrollBarBackImage = null;
            myScrollVStyle.ScrollBarBackImageOver = null;
            myScrollVStyle.ScrollBackImage = null;
            myScrollVStyle.ScrollBackColor = dgv.BackgroundColor;
            myScrollVStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            myScrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
            dgv.ScrollVStyle = myScrollVStyle;
        }

        /// <summary>
        /// Turns each configuration value into a ColItemInfoVO, keyed by column name. Example:
        /// "120;2;0;2;0;2" gives width 120, format code "2" (N2), SortID 0 (sortable), DataType 2
        /// (Double), DisplayType 0 (visible) and Alignment 2 (right).
        /// </summary>
        public static Dictionary<string, ColItemInfoVO> GetDataGridViewColumnInfo(Dictionary<string, string> dictKeyValues)
        {
            try
            {
                Dictionary<string, ColItemInfoVO> dict = new Dictionary<string, ColItemInfoVO>();
                foreach (KeyValuePair<string, string> kvp in dictKeyValues)
                {
                    // A value with fewer than six fields throws on indexing. The catch then logs
                    // the error and returns null for the whole set, not a partial dictionary, so
                    // callers must handle null.
                    string[] strValues = kvp.Value.Split(';');
                    ColItemInfoVO colItemInfoVO = new ColItemInfoVO();
                    colItemInfoVO.Width = ConvertType.StrToInt(strValues[0]);
                    colItemInfoVO.Format = strValues[1];
                    colItemInfoVO.SortID = ConvertType.StrToShort(strValues[2]);
                    colItemInfoVO.DataType = ConvertType.StrToShort(strValues[3]);
                    colItemInfoVO.DisplayType = ConvertType.StrToShort(strValues[4]);
                    colItemInfoVO.Alignment = ConvertType.StrToShort(strValues[5]);
                    dict.Add(kvp.Key, colItemInfoVO);
                }
                return dict;
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 读取配置文件出错，错误原因为：" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Adds one column per entry in the order the dictionary enumerates. Each column's Name and
        /// DataPropertyName are the key, so a bound data source must have data columns with the
        /// same names.
        /// </summary>
        public static void InitDataGridViewColumn(DataGridView dgv, Dictionary<string, ColItemInfoVO> dictCoItemInfo)
        {
            // With auto generation off, binding a data source adds no columns beyond those built
            // here.
            dgv.AutoGenerateColumns = false;
            try
            {
                foreach (KeyValuePair<string, ColItemInfoVO> kvp in dictCoItemInfo)
                {
                    DataGridViewColumn column;
                    ColItemInfoVO colItemInfoVO = kvp.Value;
                    // DataType 5 is the image code, matching GetColumnType. All other codes get a
                    // text column.
                    if (colItemInfoVO.DataType == 5)
                    {
                        column = new DataGridViewImageColumn();
                    }
                    else
                    {
                        column = new DataGridViewTextBoxColumn();
                    }
                    column.DividerWidth = 0;
                    column.Name = kvp.Key;
                    // The header text is looked up in resources by column name. If the lookup
                    // fails, GetResourceString returns its empty default.
                    column.HeaderText = ReaderResourceObject.GetResourceString(kvp.Key);
                    // Using the configured width as the minimum stops Fill mode from shrinking the
                    // column below it.
                    column.MinimumWidth = colItemInfoVO.Width;
                    column.FillWeight = (float)(colItemInfoVO.Width);
                    column.Width = colItemInfoVO.Width;
                    column.DefaultCellStyle.Format = GetColumnFormat(colItemInfoVO.Format);
                    // SortID 0 gives Programmatic mode, so header clicks do not sort by themselves
                    // and code must sort the data. Any other value makes the column unsortable.
                    if (colItemInfoVO.SortID == 0)
                        column.SortMode = DataGridViewColumnSortMode.Programmatic;
                    else
                        column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    column.ValueType = GetColumnType(colItemInfoVO.DataType);
                    // DisplayType 0 means visible and any other value hidden.
                    // ShowDataGridViewItems toggles between 0 and 1.
                    if (colItemInfoVO.DisplayType == 0)
                        column.Visible = true;
                    else
                        column.Visible = false;
                    column.DataPropertyName = kvp.Key;
                    // Alignment codes 0, 1 and 2 mean centre, left and right. Any other code
                    // leaves the column's default alignment.
                    if (colItemInfoVO.Alignment == 0)
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    else if (colItemInfoVO.Alignment == 1)
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    else if (colItemInfoVO.Alignment == 2)
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // If an entry throws, the columns added before it stay in the grid and the
                    // rest are skipped after logging.
                    dgv.Columns.Add(column);
                }
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 初始化标题出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// Maps a format code to a .NET standard numeric format string, for example "1" to "C2"
        /// (currency, two decimals). Any other code leaves the result empty, which applies no
        /// formatting.
        /// </summary>
        public static string GetColumnFormat(string strFormat)
        {
            string strValue = string.Empty;
            switch (strFormat)
            {
                case "0":
                    strValue = "F2";
                    break;
                case "1":
                    strValue = "C2";
                    break;
                case "2":
                    strValue = "N2";
                    break;
                case "3":
                    strValue = "E";
                    break;
                case "4":
                    strValue = "D";
                    break;

            }
            return strValue;
        }

        /// <summary>
        /// Maps a DataType code (0 to 5) to the column value type. Any other code returns null,
        /// which leaves the column's ValueType unset.
        /// </summary>
        public static Type GetColumnType(short strType)
        {
            Type typeName = null;
            switch (strType)
            {
                case 0:
                    typeName = typeof(System.String);
                    break;
                case 1:
                    typeName = typeof(System.Int64);
                    break;
                case 2:
                    typeName = typeof(System.Double);
                    break;
                case 3:
                    typeName = typeof(System.Int32);
                    break;
                case 4:
                    typeName = typeof(System.Int16);
                    break;
                case 5:
                    typeName = typeof(System.Drawing.Image);
                    break;
            }
            return typeName;
        }

        /// <summary>
        /// 排序来源表某列
        /// </summary>
        /// <param name="dtable">来源表</param>
        /// <param name="sql">过滤条件</param>
        /// <param name="columnName">列名</param>
        /// <param name="sortFld">排序方式('ASC','DESC')</param>
        internal static DataTable DataTableSort(DataTable dtable, string sql, string columnName, string sortFld)
        {
            // DataTable.Select filters and sorts in one call. For example, columnName "Price" and
            // sortFld "DESC" give the sort expression "Price DESC".
            DataRow[] sortRows;
            try
            {
                sortRows = dtable.Select(sql, columnName + " " + sortFld);
            }
            catch
            {
                sortRows = dtable.Select(sql, columnName + " " + sortFld);
            }

            // Clone copies only the schema. The sorted rows are then imported one by one into a
            // new table, so the source table is left unchanged.
            DataTable dt = dtable.Clone();
            dt.Clear();
            for (int i = 0; i < sortRows.Length; i++)
            {
                dt.ImportRow(sortRows[i]);
            }
            return dt;
        }

        /// <summary>
        /// Handles a column-visibility menu click. The menu item's Name must match both the column
        /// name and the dictionary key.
        /// </summary>
        public static void ShowDataGridViewItems(object sender, Dictionary<string, ColItemInfoVO> dictColItemData, DataGridView dgv)
        {
            try
            {
                ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
                if (toolStripMenuItem != null)
                {
                    string strName = toolStripMenuItem.Name;
                    // The lookup happens before any state changes. An unknown name throws here and
                    // is logged, leaving the check mark, the column and the ColItemInfoVO as they
                    // were.
                    ColItemInfoVO colItemInfoVO = dictColItemData[strName];
                    if (toolStripMenuItem.Checked)
                    {
                        toolStripMenuItem.Checked = false;
                        dgv.Columns[strName].Visible = false;
                        // Recording DisplayType in the shared ColItemInfoVO is what lets
                        // SaveDataGridViewPlot persist the visibility choice.
                        colItemInfoVO.DisplayType = 1;
                    }
                    else
                    {
                        toolStripMenuItem.Checked = true;
                        dgv.Columns[strName].Visible = true;
                        colItemInfoVO.DisplayType = 0;
                    }

                }
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 显示项出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// Writes the column layout to the given INI section. IniDeleteValue is called on the
        /// section first, and then one entry per column is written.
        /// </summary>
        public static void SaveDataGridViewPlot(IniFile iniFile, string strKey, Dictionary<string, ColItemInfoVO> dictColItemData, DataGridView dgv)
        {
            try
            {
                iniFile.IniDeleteValue(strKey, "");
                string[] strKeyArray = new string[dictColItemData.Count];
                foreach (DataGridViewColumn c in dgv.Columns)//取列顺序
                {
                    // Placing each name at its DisplayIndex puts the array in on-screen order, so
                    // entries are written in the order the user sees them. Example: a column moved
                    // to display position 0 is written first.
                    strKeyArray[c.DisplayIndex] = c.Name;
                }
                for (int i = 0; i < strKeyArray.Length; i++)
                {
                    string strName = strKeyArray[i];
                    // Only the ColItemInfoVO fields are written. Width is the configured value,
                    // not one read back from the grid column.
                    ColItemInfoVO colItemInfoVO = dictColItemData[strName];
                    // The six fields GetDataGridViewColumnInfo reads back, alignment last.
                    string strValues = string.Format("{0};{1};{2};{3};{4};{5}", colItemInfoVO.Width, colItemInfoVO.Format, colItemInfoVO.SortID, colItemInfoVO.DataType, colItemInfoVO.DisplayType, colItemInfoVO.Alignment);
                    iniFile.IniWriteValue(strKey, strName, strValues);
                }
            }
            catch (Exception ex)
            {
                UserMessageMemoryData.GetInstance().UserMessageLogger.Error(" 保存布局出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// Exports the visible columns of a grid to an .xls file through Excel automation. Excel
        /// must be installed for the ApplicationClass creation to succeed.
        /// </summary>
        public static void DataGridViewToExcel(DataGridView dgv)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "xls ";
            saveFileDialog.Filter = "EXCEL文件(*.XLS)|*.xls ";
            saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
            if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string fName = saveFileDialog.FileName;
            if (fName.Trim() == " ")
            {
                return;
            }
            int rowNum = dgv.Rows.Count;//行数
            int columnNum = dgv.Columns.Count;//列数
            if (rowNum <= 0)
            {
                MessageBox.Show("没有数据可供保存 ", "提示 ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (columnNum <= 0)
            {
                MessageBox.Show("没有数据可供保存 ", "提示 ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The limits are checked before Excel is started, so an oversized grid shows a message
            // without launching Excel.
            if (rowNum > 65536)
            {
                MessageBox.Show("数据记录数太多(最多不能超过65536条)，不能保存 ", "提示 ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (columnNum > 255)
            {
                MessageBox.Show("数据记录行数太多，不能保存 ", "提示 ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An existing file is deleted first. If deletion fails, the export stops with a
            // warning.
            FileInfo fileInfo = new FileInfo(fName);
            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message, "删除失败 ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            Microsoft.Office.Interop.Excel.Application excel = null;
            Microsoft.Office.Interop.Excel.Workbook xlBook = null;
            Microsoft.Office.Interop.Excel.Worksheet xlSheet;
            try
            {
                excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                xlBook = excel.Workbooks.Add(Missing.Value);
                xlSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlBook.ActiveSheet;
                excel.Visible = false;
                //写列名
                int colCount = 1;
                // Header cells go in row 1. colCount advances only for visible columns, so hidden
                // columns leave no gaps. Example: columns A (visible), B (hidden) and C (visible)
                // land in sheet columns 1 and 2.
                for (int colIndex = 0; colIndex <= dgv.ColumnCount - 1; colIndex++)
                {
                    if (dgv.Columns[colIndex].Visible == true)
                    {
                        excel.Cells[1, colCount] = dgv.Columns[colIndex].HeaderText.Trim();
                        colCount++;
                    }
                }
                //写数据
                for (int rowIndex = 0; rowIndex <= dgv.RowCount - 1; rowIndex++)
                {
                    // Data starts at sheet row 2, below the headers, and colCount restarts at 1
                    // for each row so cells line up with the headers.
                    colCount = 1;
                    for (int colIndex = 0; colIndex < columnNum; colIndex++)
                    {
                        if (dgv.Columns[colIndex].Visible == true)
                        {
                            try
                            {
                                // A cell that throws here, for example one whose Value is null, is
                                // left blank. colCount still advances, so the following cells stay
                                // aligned.
                                excel.Cells[rowIndex + 2, colCount] = (dgv.Rows[rowIndex].Cells[colIndex].Value.ToString()).Trim();
                            }
                            catch
                            {
                                //写入Excel出错
                            }
                            colCount++;
                        }
                    }
                }
                // Saves the workbook with shared access mode, passing Missing.Value for every
                // optional argument.
                xlBook.SaveAs(fName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "警告 ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The return here still runs the finally block, so Excel is closed and quit after
                // a failure too. The completion message below shows only after a successful save.
                return;
            }
            finally
            {
                if (xlBook != null)
                    xlBook.Close(Missing.Value, Missing.Value, Missing.Value);
                if (excel != null && excel.Workbooks != null)
                    excel.Workbooks.Close();
                if (excel != null)
                    excel.Quit();
            }
            MessageBox.Show(fName + "\n\n导出完毕! ", "提示 ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

    }
}
