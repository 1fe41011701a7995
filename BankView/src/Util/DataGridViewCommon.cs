/*
 * Styles the custom grid controls, builds grid columns from INI column specs and loads server data
 * into the in-memory store. DataGridViewCommon reads an INI section in which each key is a column
 * name and each value is a semicolon-separated spec. It turns the specs into ColItemInfo entries,
 * creates grid columns bound by that name, and builds an empty DataTable with the same columns for
 * the caller to fill. The Fill auto-size mode set by the styling methods is what turns each
 * column's FillWeight into a share of the width. Each DataProvider method runs one synchronous
 * service query and hands the result to MemoryDataHandle under an EUserDataName key; that store is
 * the only state they share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYSCommon.Library;
using SYSCommon.Enum;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Data;
using System.Xml;
using BankView.Hanlde;
using BankView.Model;
using BankView.SelfControls;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using UtilCommon;
using UtilFile.INI;
using BankProtocol.Zenvovel.VO.BankInfoVO;
using BankProtocol.Zenvovel.VO.BankResultVO;
using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankService;
using BankService.Enum;
using BankService.Service;
using BankService.VO;

namespace BankView.Util
{
    /// <summary>
    /// 报价所有用到的datagridview的配置都在这里
    /// </summary>
    public static class DataGridViewCommon
    {

        #region 样式设置
       
        /// <summary>
        /// 设置DataGridView的样式
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        public static void SetDgvStyle(MyDataGridViewPage dgv)
        {
            // Colours go on the outer MyDataGridViewPage and everything else on its inner grid,
            // dgvDefine. The header and row styles are new DataGridViewCellStyle objects assigned
            // whole, so styles set earlier on the grid are replaced rather than merged.
            dgv.BackColor = SysColors.BackColor;
            dgv.ForeColor = SysColors.ForeColor;
            
            dgv.BtnMouseOverColor = SysColors.ButtonMouseMoveColor;

            DataGridViewCellStyle title = new DataGridViewCellStyle();
            DataGridViewCellStyle row = new DataGridViewCellStyle();
            // Grid-wide default alignment. Because the row alignment is cleared further down,
            // cells in a column without its own alignment end up middle-right.
            dgv.dgvDefine.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgv.dgvDefine.BackgroundColor = SysColors.BackColor;

            //表格相关属性设置
            dgv.dgvDefine.AllowUserToDeleteRows = false;
            dgv.dgvDefine.AllowUserToResizeRows = false;                    //禁止调整行高
            //标题行样式
            title.Alignment = DataGridViewContentAlignment.MiddleCenter;
            title.BackColor = SysColors.QuoteDgvTitleBackColor;
            title.ForeColor = SysColors.QuoteDgvTitleForeColor;
            title.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            title.SelectionForeColor = SysColors.QuoteDgvTitleForeColor;
            title.Font = SysFont.GetFont(EFontSize.ef14, dgv.CreateGraphics());
            // Fallback for a small theme font: a Size of 12 or less, in whatever unit SysFont
            // returns, is replaced by a fixed 12-pixel 宋体 font.
            if (title.Font.Size <= 12)
            {
                title.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            dgv.dgvDefine.ColumnHeadersDefaultCellStyle = title;
            dgv.dgvDefine.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Fixed 28-pixel header; DisableResizing stops the user from dragging it to another
            // height.
            dgv.dgvDefine.ColumnHeadersHeight = 28;

            //行样式
            row.Alignment = DataGridViewContentAlignment.MiddleCenter;
            row.BackColor = SysColors.BackColor;
            row.ForeColor = SysColors.ForeColor;
            row.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            row.SelectionForeColor = SysColors.ForeColor;
            title.Font = SysFont.GetFont(EFontSize.ef14, dgv.CreateGraphics());
            if (title.Font.Size <= 12)
            {
                title.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            dgv.dgvDefine.RowsDefaultCellStyle = row;
            // The same style object serves normal and alternating rows, so rows are not striped.
            dgv.dgvDefine.AlternatingRowsDefaultCellStyle = row;
            dgv.dgvDefine.EnableHeadersVisualStyles = false;

            dgv.dgvDefine.ReadOnly = true;
            dgv.dgvDefine.RowHeadersVisible = false;                        //设置表格列标题左面的列是否可见,还有列标题是否可见
            // Clearing the row alignment lets each column's DefaultCellStyle alignment take
            // effect. InitDataGridViewColumn sets that alignment from the INI Align value, and
            // row-level default styles outrank column styles in the grid's style inheritance.
            dgv.dgvDefine.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.dgvDefine.RowTemplate.Height = 28;                          //设置行高
            dgv.dgvDefine.RowTemplate.DividerHeight = 0;                    //设置行分割线高度.为方便自定义颜色，故此处设置为0
            dgv.dgvDefine.GridColor = SysColors.QuoteDgvGridColor;          //设置表格线的颜色
            dgv.dgvDefine.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.dgvDefine.BorderStyle = BorderStyle.None;                   //设置表格的border
            // Both scroll bars copy BackgroundColor into their track colour, so these calls must
            // stay after BackgroundColor is assigned.
            SetScrollHStyle(dgv.dgvDefine);
            SetScrollVStyle(dgv.dgvDefine);

            dgv.dgvDefine.CellBorderStyle = DataGridViewCellBorderStyle.Single;                           //设置单元格的border
            dgv.dgvDefine.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // Fill mode makes the columns split the visible width in proportion to their
            // FillWeight, which InitDataGridViewColumn sets to the configured width.
            dgv.dgvDefine.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

		/// <summary>
        /// 设置DataGridView的样式
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        public static void SetDgvStyleEx(MyDataGridViewPage dgv)
        {
            // Same steps as the MyDataGridViewPage overload of SetDgvStyle. The difference is that
            // the background and row colour use ShowDialogContentColor and the grid lines use
            // TradeControlTopColor.
            dgv.BackColor = SysColors.ShowDialogContentColor;
            dgv.ForeColor = SysColors.ForeColor;

            dgv.BtnMouseOverColor = SysColors.ButtonMouseMoveColor;

            DataGridViewCellStyle title = new DataGridViewCellStyle();
            DataGridViewCellStyle row = new DataGridViewCellStyle();
            dgv.dgvDefine.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgv.dgvDefine.BackgroundColor = SysColors.ShowDialogContentColor;

            //表格相关属性设置
            dgv.dgvDefine.AllowUserToDeleteRows = false;
            dgv.dgvDefine.AllowUserToResizeRows = false;                    //禁止调整行高
            //标题行样式
            title.Alignment = DataGridViewContentAlignment.MiddleCenter;
            title.BackColor = SysColors.QuoteDgvTitleBackColor;
            title.ForeColor = SysColors.QuoteDgvTitleForeColor;
            title.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            title.SelectionForeColor = SysColors.QuoteDgvTitleForeColor;
            title.Font = SysFont.GetFont(EFontSize.ef14, dgv.CreateGraphics());
            if (title.Font.Size <= 12)
            {
                title.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            dgv.dgvDefine.ColumnHeadersDefaultCellStyle = title;
            dgv.dgvDefine.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.dgvDefine.ColumnHeadersHeight = 28;

            //行样式
            row.Alignment = DataGridViewContentAlignment.MiddleCenter;
            row.BackColor = SysColors.ShowDialogContentColor;
            row.ForeColor = SysColors.ForeColor;
            row.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            row.SelectionForeColor = SysColors.ForeColor;
            title.Font = SysFont.GetFont(EFontSize.ef14, dgv.CreateGraphics());
            if (title.Font.Size <= 12)
            {
                title.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            }
            dgv.dgvDefine.RowsDefaultCellStyle = row;
            dgv.dgvDefine.AlternatingRowsDefaultCellStyle = row;
            dgv.dgvDefine.EnableHeadersVisualStyles = false;

            dgv.dgvDefine.ReadOnly = true;
            dgv.dgvDefine.RowHeadersVisible = false;                        //设置表格列标题左面的列是否可见,还有列标题是否可见
            dgv.dgvDefine.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.dgvDefine.RowTemplate.Height = 28;                          //设置行高
            dgv.dgvDefine.RowTemplate.DividerHeight = 0;                    //设置行分割线高度.为方便自定义颜色，故此处设置为0
            dgv.dgvDefine.GridColor = SysColors.TradeControlTopColor;          //设置表格线的颜色
            dgv.dgvDefine.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.dgvDefine.BorderStyle = BorderStyle.None;                   //设置表格的border
            SetScrollHStyle(dgv.dgvDefine);
            SetScrollVStyle(dgv.dgvDefine);

            dgv.dgvDefine.CellBorderStyle = DataGridViewCellBorderStyle.Single;                           //设置单元格的border
            dgv.dgvDefine.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgv.dgvDefine.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        /// <summary>
        /// 设置DataGridView的样式
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        public static void SetDgvStyle(MyDataGridView dgv)
        {
            // Styles a plain MyDataGridView. Unlike the paged variants, it puts the theme font on
            // the whole control, uses a 25-pixel header and rows with a 1-pixel row divider, draws
            // only horizontal cell borders and no header border, and centres cells by default.
            DataGridViewCellStyle title = new DataGridViewCellStyle();
            DataGridViewCellStyle row = new DataGridViewCellStyle();            
            dgv.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgv.BackgroundColor = SysColors.BackColor;

            //表格相关属性设置
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToResizeRows = false;                    //禁止调整行高
            //标题行样式
            title.Alignment = DataGridViewContentAlignment.MiddleCenter;
            title.BackColor = SysColors.QuoteDgvTitleBackColor;
            title.ForeColor = SysColors.QuoteDgvTitleForeColor;
            title.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            title.SelectionForeColor = SysColors.ForeColor;
            dgv.ColumnHeadersDefaultCellStyle = title;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgv.ColumnHeadersHeight = 25;
            // The font is set on the control itself, and the header and row styles inherit it
            // because neither sets its own Font. The same 12-or-less fallback applies.
            dgv.Font = SysFont.GetFont(EFontSize.ef14, dgv.CreateGraphics());
            if (dgv.Font.Size <= 12)
            {
                dgv.Font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            }

            //行样式
            row.Alignment = DataGridViewContentAlignment.MiddleCenter;
            row.BackColor = SysColors.BackColor;
            row.ForeColor = SysColors.ForeColor;
            row.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            row.SelectionForeColor = SysColors.ForeColor;
            dgv.RowsDefaultCellStyle = row;
            dgv.AlternatingRowsDefaultCellStyle = row;
            dgv.EnableHeadersVisualStyles = false;

            dgv.ReadOnly = true;
            dgv.RowHeadersVisible = false;                        //设置表格列标题左面的列是否可见,还有列标题是否可见
            dgv.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.NotSet;
            dgv.RowTemplate.Height = 25;                          //设置行高
            dgv.RowTemplate.DividerHeight = 1;                    //设置行分割线高度
            dgv.GridColor = SysColors.QuoteDgvGridColor;          //设置表格线的颜色
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.BorderStyle = BorderStyle.None;                   //设置表格的border
            SetScrollHStyle(dgv);
            SetScrollVStyle(dgv);

            // Only the horizontal lines between rows are drawn, in GridColor.
            dgv.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;                           //设置单元格的border
            dgv.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        /// <summary>
        /// 横向滚动条样式
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollHStyle(MyDataGridView dgv)
        {
            // Builds a flat horizontal bar with end buttons hidden and no images. The track takes
            // the grid's background colour and the thumb uses ScrollBarColor both normally and on
            // hover, so it does not change colour under the mouse.
            OwnDrawControl.Zenvovel.Control.MyScrollH.MyScrollHStyle scrollHStyle = new OwnDrawControl.Zenvovel.Control.MyScrollH.MyScrollHStyle();
            scrollHStyle.IsLeftRightBtnShow = false;
            scrollHStyle.ScrollBarBackImage = null;
            scrollHStyle.ScrollBarBackImageOver = null;
            scrollHStyle.ScrollBackImage = null;
            scrollHStyle.ScrollBackColor = dgv.BackgroundColor;
            scrollHStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            scrollHStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;

            // Bar thickness is 12 passed through ControlLayout.ResizeX, so it follows the layout
            // scaling.
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12);
            dgv.ScrollHStyle = scrollHStyle;
        }
        /// <summary>
        /// 纵向滚动条样式
        /// </summary>
        /// <param name="dgv"></param>
        public static void SetScrollVStyle(MyDataGridView dgv)
        {
            // Vertical counterpart of SetScrollHStyle with the same flat look. OtherColor is also
            // made transparent, and the thickness again comes from ControlLayout.ResizeX(12).
            OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle scrollVStyle = new OwnDrawControl.Zenvovel.Control.MyScrollV.MyScrollVStyle();
            scrollVStyle.IsLeftRightBtnShow = false;
            scrollVStyle.ScrollBarBackImage = null;
            scrollVStyle.ScrollBarBackImageOver = null;
            scrollVStyle.ScrollBackImage = null;
            scrollVStyle.ScrollBackColor = dgv.BackgroundColor;
            scrollVStyle.ScrollBarBackColor = SysColors.ScrollBarColor;
            scrollVStyle.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            scrollVStyle.OtherColor = Color.Transparent;

            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
            dgv.ScrollVStyle = scrollVStyle;
        }

        #endregion
        #region DataGridViewCommon
        /// <summary>
        /// 获得DataGridViewColumn的信息
        /// </summary>
        /// <param name="dictKeyValues">Model参数字典</param>
        /// <returns>ColItemInfo字典</returns>
        internal static Dictionary<string, ColItemInfo> GetDataGridViewColumnInfo(Dictionary<string, string> dictKeyValues)
        {
            // Each value must hold at least six ';'-separated fields, in the order
            // Width;Format;SortID;DataType;DisplayType;Align. For example, "80;0;0;1;0;64" gives
            // width 80, format code "0", a sortable and visible column, data type code 1 and
            // alignment 64 (MiddleRight). Keys become column names and are unique because they
            // come from a dictionary.
            try
            {
                Dictionary<string, ColItemInfo> dictReturn = new Dictionary<string, ColItemInfo>();

                foreach (KeyValuePair<string, string> defineKeyValue in dictKeyValues)
                {
                    string[] arrTagMsg = defineKeyValue.Value.Split(';');
                    ColItemInfo colItemInfo = new ColItemInfo();                                    //新建ColItemInfo

                    colItemInfo.Width = ConvertType.StrToInt(arrTagMsg[0]);                         //Width
                    colItemInfo.Format = arrTagMsg[1];                                              //格式
                    colItemInfo.SortID = ConvertType.StrToShort(arrTagMsg[2]);                      //排序标识
                    colItemInfo.DataType = ConvertType.StrToShort(arrTagMsg[3]);                    //数据类型
                    colItemInfo.DisplayType = ConvertType.StrToShort(arrTagMsg[4]);                 //显示类型
                    colItemInfo.Align = ConvertType.StrToInt(arrTagMsg[5]);

                    dictReturn.Add(defineKeyValue.Key, colItemInfo);
                }

                return dictReturn;
            }
            catch (Exception)
            {
                // Any failure, such as a null input or a value with fewer than six fields,
                // discards every entry parsed so far and returns null rather than a partial
                // dictionary.
                return null;
            }
        }
        /// <summary>
        /// 根据字典里面的内容初始化DataGridView的Column
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        /// <param name="dictCoItemInfo">ColItemInfo字典</param>
        /// <param name="contents">配置文件字典</param>
        internal static void InitDataGridViewColumn(DataGridView dgv, Dictionary<string, ColItemInfo> dictCoItemInfo, Dictionary<string, object> contents)
        {
            // With auto-generation off, binding a DataTable adds no columns of its own. Only the
            // columns built here appear, and they are matched to table columns through
            // DataPropertyName.
            dgv.AutoGenerateColumns = false;

            try
            {
                foreach (var pair in dictCoItemInfo)
                {
                    DataGridViewColumn dgvCol;
                    ColItemInfo colItemInfo = pair.Value;

                    // Image columns get an image cell; every other data type code is shown as
                    // text.
                    if (colItemInfo.DataType == (short)EDataType.Image)
                    {
                        dgvCol = new DataGridViewImageColumn();
                    }
                    else
                    {
                        dgvCol = new DataGridViewTextBoxColumn();
                    }

                    dgvCol.DividerWidth = 0;
                    dgvCol.Name = pair.Key;
                    // Header captions are looked up in contents by the same key. A missing key
                    // throws KeyNotFoundException, which the empty catch below swallows, leaving
                    // only the columns added before it.
                    dgvCol.HeaderText = contents[pair.Key].ToString();                            //列表题
                    // Width is used three ways: as the floor, the starting width and the fill
                    // weight. Under Fill mode, columns of 100 and 50 in a 450-pixel grid get about
                    // 300 and 150 pixels, and neither shrinks below its configured width.
                    dgvCol.MinimumWidth = colItemInfo.Width;                                    //设为列市场宽度。暂时不能使用AutoSize功能。
                    dgvCol.FillWeight = colItemInfo.Width;                                      //设为列wide。暂时不能使用AutoSize功能。
                    dgvCol.Width = colItemInfo.Width;
                    dgvCol.DefaultCellStyle.Format = GetColumnFormat(colItemInfo.Format);                                          //设置表格格式
                    // The INI Align value is cast straight to DataGridViewContentAlignment, so it
                    // must be the enum's numeric value, for example 32 for MiddleCenter or 64 for
                    // MiddleRight. The value is not checked here.
                    dgvCol.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)colItemInfo.Align;
                    //排序标识
                    if (colItemInfo.SortID == 0)
                    {
                        // SortID 0 means sortable, but only programmatically: clicking the header
                        // sorts nothing by itself, so the owning form must sort, for example with
                        // DataTableSort. Any other SortID turns sorting off.
                        dgvCol.SortMode = DataGridViewColumnSortMode.Programmatic;
                    }
                    else
                    {
                        dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    //数据类型
                    dgvCol.ValueType = GetColumnType(colItemInfo.DataType);

                    //显示类型
                    if (colItemInfo.DisplayType == 0)
                    {
                        // DisplayType 0 shows the column. Any other value keeps it in the grid and
                        // bound to data, but hidden.
                        dgvCol.Visible = true;
                    }
                    else
                    {
                        dgvCol.Visible = false;
                    }
                    //绑定数据字段
                    dgvCol.DataPropertyName = pair.Key;
                    // A column with the same name is removed and re-added, so calling this again
                    // replaces columns instead of throwing on duplicates, and each replaced column
                    // moves to the end.
                    if (dgv.Columns.Contains(dgvCol.Name))
                    {
                        dgv.Columns.Remove(dgvCol.Name);
                    }
                    dgv.Columns.Add(dgvCol);
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// 根据标示获得具体表格格式
        /// </summary>
        /// <param name="strFormat">表格格式</param>
        internal static string GetColumnFormat(string strFormat)
        {
            // Maps the INI format code to a .NET standard numeric format string; unknown codes,
            // including null, give an empty string, which means no formatting. With 1234.5, "0"
            // (F2) gives 1234.50, "2" (N2) gives 1,234.50 with group separators, "1" (C2) adds the
            // current culture's currency symbol, and "3" (E) gives 1.234500E+003.
            string ret = string.Empty;

            switch (strFormat)
            {
                case "0":
                    ret = "F2";
                    break;
                case "1":
                    ret = "C2";
                    break;
                case "2":
                    ret = "N2";
                    break;
                case "3":
                    ret = "E";
                    break;
                // D is an integer format, so it fits only integral column types such as Int, Long
                // or Short.
                case "4":
                    ret = "D";
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 获得数列的数据类型
        /// </summary>
        /// <param name="strType">数据类型</param>
        /// <returns>数列的数据类型，如果出错返回null</returns>
        public static Type GetColumnType(short strType)
        {
            // Translates the INI DataType code into the CLR type used for both the grid column's
            // ValueType and the DataTable column's DataType. Codes other than the six listed
            // return null, which callers assign without checking.
            Type ret = null;

            switch (strType)
            {
                case (short)EDataType.String:
                    ret = typeof(string);
                    break;
                case (short)EDataType.Long:
                    ret = typeof(long);
                    break;
                case (short)EDataType.Double:
                    ret = typeof(double);
                    break;
                case (short)EDataType.Int:
                    ret = typeof(int);
                    break;
                case (short)EDataType.Short:
                    ret = typeof(short);
                    break;
                case (short)EDataType.Image:
                    ret = typeof(Image);
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 对表进行排序。
        /// </summary>
        /// <param name="dtable">表</param>
        /// <param name="sql">判断是否可更改的条件</param>
        /// <param name="columnName">列名</param>
        /// <param name="sortFld">排序方式</param>
        /// <returns>Table</returns>
        public static DataTable DataTableSort(DataTable dtable, string sql, string columnName, string sortFld)
        {
            // Returns a new table holding the rows of dtable that match the sql filter, ordered by
            // columnName. sortFld is appended after a space, so "Price" with "DESC" sorts on
            // "Price DESC", and an empty sortFld leaves the default ascending order. An empty sql
            // keeps all rows.
            DataRow[] drNode;
            try
            {
                //排序不支持ASC，降序才需要写明，ASC是默认，升序不用给
                drNode = dtable.Select(sql, columnName + " " + sortFld);
            }
            catch (Exception)
            {
                drNode = dtable.Select(sql, columnName + " " + sortFld);
            }

            // Create a list to store the result
            DataTable goodList = dtable.Clone();
            // Clone copies only the schema, so the result starts empty with the same columns and
            // types.
            goodList.Clear();
            // Iterate and store the values in the list
            for (int i = 0; i < drNode.Length; i++)
            {
                // ImportRow copies each selected row into the new table, leaving dtable and its
                // rows unchanged.
                goodList.ImportRow(drNode[i]);
            }

            return (goodList);
        }
        #endregion

        #region INI配置相关的操作
        /// <summary>
        /// 通过配置文件初始化DataGridView控件的显示
        /// 包括颜色，字体，列名，列宽等
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="contents"></param>
        /// <param name="path"></param>
        /// <param name="node"></param>
        public static void InitDgvColumnByIni(MyDataGridView dgv,
            Dictionary<string, object> contents, string path, string node)
        {
            
            // Reads the specs from section node of the INI file at path, builds the grid columns,
            // then binds an empty DataTable whose columns mirror the same specs. Rows added later
            // to dgv.DataSource therefore show in the matching grid columns. If the section cannot
            // be parsed, the null dictionary makes the loop below throw.
            Dictionary<string, ColItemInfo> dictCoItemInfo = GetDataGridViewColumnInfo(new IniFile(path).GetAllKeyValue(node));
            //显示表头
            InitDataGridViewColumn(dgv, dictCoItemInfo, contents);
            DataTable dt = new DataTable();
            foreach (KeyValuePair<string, ColItemInfo> pair in dictCoItemInfo)
            {
                DataColumn dc = new DataColumn();
                dc.DataType = GetColumnType(pair.Value.DataType);
                dc.ColumnName = pair.Key;
                dt.Columns.Add(dc);
            }
            dgv.DataSource = dt;
        }

        /// <summary>
        /// 通过配置文件初始化DataGridView控件的显示
        /// 包括颜色，字体，列名，列宽等
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="contents"></param>
        /// <param name="path"></param>
        /// <param name="node"></param>
        public static DataTable InitDgvColumnByIniWithRadioButton(MyDataGridViewPage dgv,
            Dictionary<string, object> contents, string path, string node)
        {
            // Same as the paged InitDgvColumnByIni, plus an unbound radio-button column placed
            // before the INI columns. The table is returned but not bound, so the caller sets the
            // data source.
            DataTable dt = new DataTable();
            Dictionary<string, ColItemInfo> dictCoItemInfo = GetDataGridViewColumnInfo(new IniFile(path).GetAllKeyValue(node));
            //加一列RadioButton列
            DataGridViewRadioButtonColumn DataGridViewRadioButtonColumn = new DataGridViewRadioButtonColumn();
            // The radio column has no Name or DataPropertyName. It is therefore not tied to the
            // returned table, and the same-name removal in InitDataGridViewColumn never matches
            // it, so each call adds another radio column.
            DataGridViewRadioButtonColumn.HeaderText = "选择";
            dgv.dgvDefine.Columns.Add(DataGridViewRadioButtonColumn);
            //显示表头
            InitDataGridViewColumn(dgv.dgvDefine, dictCoItemInfo, contents);
            foreach (KeyValuePair<string, ColItemInfo> pair in dictCoItemInfo)
            {
                DataColumn dc = new DataColumn();
                dc.DataType = GetColumnType(pair.Value.DataType);
                dc.ColumnName = pair.Key;
                dt.Columns.Add(dc);
            }
            return dt;
        }

        /// <summary>
        /// 根据INI文件配置初始化DataGridView控件
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="contents"></param>
        /// <param name="path"></param>
        /// <param name="node"></param>
        public static DataTable InitDgvColumnByIni(MyDataGridViewPage dgv, Dictionary<string, object> contents, string path, string node)
        {
            // Paged-grid version: creates the columns on the inner dgvDefine and returns a
            // matching empty DataTable without binding it, leaving the caller to decide when to
            // set the data source.
            Dictionary<string, ColItemInfo> dictCoItemInfo = GetDataGridViewColumnInfo(new IniFile(path).GetAllKeyValue(node));
            InitDataGridViewColumn(dgv.dgvDefine, dictCoItemInfo, contents);
            DataTable dt = new DataTable();
            foreach (KeyValuePair<string, ColItemInfo> pair in dictCoItemInfo)
            {
                DataColumn dc = new DataColumn();
                dc.DataType = GetColumnType(pair.Value.DataType);
                dc.ColumnName = pair.Key;
                dt.Columns.Add(dc);
            }
            return dt;
        }
		#endregion
    }
    /// <summary>
    /// 从服务端取数据统一入口
    /// </summary>
    public class DataProvider
    {
        /// <summary>
        /// 获取资金池信息
        /// </summary>
        public static void GetFundspoolInfo()
        {
            // Queries fund pools synchronously. ResultList and its list are used without null
            // checks, so a missing result throws here. An empty list returns before anything is
            // stored, so this call leaves the FUNDSPOOL entry untouched.
            List<FundspoolInfoVO> fundspoolInfoList = new FundspoolInfoQueryService().FundspoolInfoQueryBySync().ResultList.FundspoolInfoList;

            if (fundspoolInfoList.Count == 0)
            {
                return;
            }
            MemoryDataHandle.UserDataInfoAdd(fundspoolInfoList, EUserDataName.FUNDSPOOL);
        }

        /// <summary>
        /// 客户账户查询
        /// </summary>
        public static void GetAccountInfo()
        {
            // Here a null Result is the skip condition. Any non-null result is stored whole under
            // ACCOUNT, with no check on its contents.
            AccountInfoQueryResultVO result = new AccountInfoQueryService().AccountInfoQueryBySync().Result;
            if (result == null)
            {
                return;
            }
            MemoryDataHandle.UserDataInfoAdd(result, EUserDataName.ACCOUNT);
        }

        /// <summary>
        /// 出入金流水查询
        /// </summary>
        public static void GetRegestInfo()
        {
            // The whole response, not a list, is stored under REGESTINFO; only a null response is
            // skipped.
            RegestInfoQueryResponseVO result = new RegestInfoQueryService().QueryRegestRecordsBySync();
            if (result == null)
            {
                return;
            }
            MemoryDataHandle.UserDataInfoAdd(result, EUserDataName.REGESTINFO);
        }

        /// <summary>
        /// 获取卡类信息
        /// </summary>
        public static void GetCardTypeInfo()
        {
            // Same pattern as GetFundspoolInfo, storing card types under CARDTYPEINFO.
            List<CardTypeInfoVO> cardTypeInfoList = new CardTypeQueryService().CardTypeQueryBySync().ResultList.CardTypeInfoList;

            if (cardTypeInfoList.Count == 0)
            {
                return;
            }
            MemoryDataHandle.UserDataInfoAdd(cardTypeInfoList, EUserDataName.CARDTYPEINFO);
        }

        /// <summary>
        /// 资金查询
        /// </summary>
        /// <param name="fundspoolID">资金池ID</param>
        /// <param name="fundPassword">资金池密码</param>
        /// <param name="isQueryAdditionCount">是否查询附加信息</param>
        public static void GetFundInfo(string fundspoolID, string fundPassword, short isQueryAdditionCount)
        {
            // Packs the fund pool ID, password and additional-count flag into one condition object
            // for the query. The values are passed through unchanged.
            FundspoolFundinfoQueryConditionVO fundspoolFundinfoQueryConditionVO = new FundspoolFundinfoQueryConditionVO();
            fundspoolFundinfoQueryConditionVO.FundspoolID = fundspoolID;
            fundspoolFundinfoQueryConditionVO.FundPassword = fundPassword;
            fundspoolFundinfoQueryConditionVO.IsQueryAdditionCount = isQueryAdditionCount;
            List<FundspoolFundInfoVO> fundspoolFundInfoList = new FundspoolFundinfoQueryService().FundspoolFundinfoQueryBySync(fundspoolFundinfoQueryConditionVO).ResultList.FundspoolFundInfoList;

            if (fundspoolFundInfoList.Count == 0)
            {
                return;
            }
            MemoryDataHandle.UserDataInfoAdd(fundspoolFundInfoList, EUserDataName.FUNDINFO);
        }

        /// <summary>
        /// 获取银行种类
        /// </summary>
        public static void GetBelongMan()
        {
            // Stored under BELONGMAN; an empty list stores nothing.
            var belongInfo = new BelongerQueryService().BelongerQueryBySync().ResultList.BelongerManInfoList;
            if (belongInfo.Count == 0)
            {
                return;
            }
            MemoryDataHandle.UserDataInfoAdd(belongInfo, EUserDataName.BELONGMAN);
        }

        /// <summary>
        /// 获取银行信息
        /// </summary>
        public static void GetBankInfo()
        {
            // Stores the bank list three ways: the full list under BANKSINFO, entries with
            // PCSpecialState "0" under BANKSINFOEX, and entries with "1" under BANKSINFOINCLPC.
            // Other states appear only in the full list, so states "0", "1" and "2" give counts of
            // 3, 1 and 1.
            var banksInfo = new BanksInfoQueryService().QueryBanksInfoBySync();
            if (banksInfo.ResultList.BanksInfoList.Count == 0)
            {
                return;
            }
            //客户端云转账的银行分离出来
            List<BankInfoVO> resultPC = new List<BankInfoVO>();
            List<BankInfoVO> resultTMY = new List<BankInfoVO>();
            List<BankInfoVO> result = new List<BankInfoVO>();
            foreach (var item in banksInfo.ResultList.BanksInfoList)
            {
                if (item.PCSpecialState == "0")
                {
                    resultPC.Add(item);
                    result.Add(item);
                }
                else if (item.PCSpecialState == "1")//PC云转账
                {
                    resultTMY.Add(item);
                    result.Add(item);
                }
            }
            MemoryDataHandle.UserDataInfoAdd(banksInfo.ResultList.BanksInfoList, EUserDataName.BANKSINFO);
            MemoryDataHandle.UserDataInfoAdd(resultPC, EUserDataName.BANKSINFOEX);
            //PC端云转账的银行在账号银行查询界面增加列存储
            MemoryDataHandle.UserDataInfoAdd(resultTMY, EUserDataName.BANKSINFOINCLPC);
        }

        /// <summary>
        /// 银行账号信息查询成功的返回信息
        /// </summary>
        /// <param name="result">银行账号信息</param>
        public static void GetBankInfo(List<BankInfoVO> result)
        {
            //客户端云转账的银行分离出来
            List<BankInfoVO> resultPC = new List<BankInfoVO>();
            List<BankInfoVO> resultTMY = new List<BankInfoVO>();
            // Splits a list the caller already has, using the same PCSpecialState rule as the
            // parameterless GetBankInfo. A null list throws here.
            foreach (var item in result)
            {
                if (item.PCSpecialState == "0")
                {
                    resultPC.Add(item);
                }
                else if (item.PCSpecialState == "1")//PC云转账
                {
                    resultTMY.Add(item);
                }
            }
            // Only the two split entries are written; BANKSINFO is not touched. An empty input
            // still stores two empty lists, unlike the parameterless overload, which returns
            // early.
            MemoryDataHandle.UserDataInfoAdd(resultPC, EUserDataName.BANKSINFOEX);
            MemoryDataHandle.UserDataInfoAdd(resultTMY, EUserDataName.BANKSINFOINCLPC);
        }

        /// <summary>
        /// 预加载，取支行配置文件信息。
        /// 支行配置信息决定于银行。
        /// </summary>
        /// <returns></returns>
        public static void GetSubBankName()
        {
            // The branch table is read from a fixed file under the application base directory, not
            // from the server.
            string SubBankInfoFilePath = AppDomain.CurrentDomain.BaseDirectory + @"BANKModule\Config\SubBankInfo.xml";
            Dictionary<string, SubBankVO> dicSubBankInfo = new Dictionary<string, SubBankVO>();
            try
            {
                // 加载XML文件
                XmlDocument xDoc = new XmlDocument();
                // A null XmlResolver keeps the load from fetching external resources such as DTDs.
                xDoc.XmlResolver = null;
                xDoc.Load(SubBankInfoFilePath);

                // 提取支行信息
                foreach (XmlElement xel in xDoc.DocumentElement)
                {
                    // Each child of the root must be an element whose text is the branch name and
                    // whose bankid attribute is the key; for example, <x bankid="01">A</x> yields
                    // key "01" with name "A". A comment node among the children, a missing bankid
                    // attribute or a repeated bankid throws.
                    string subBankName = xel.InnerText;
                    string subbankID = xel.Attributes["bankid"].Value;
                    SubBankVO subBankVO = new SubBankVO();
                    subBankVO.SubBankId = subbankID;
                    subBankVO.SubBankName = subBankName;
                    dicSubBankInfo.Add(subbankID, subBankVO);
                }
                // The dictionary is stored only after the whole file is read, so an error partway
                // through stores nothing from this call.
                MemoryDataHandle.UserDataInfoAdd(dicSubBankInfo, EUserDataName.SubBankInfo);
            }
            catch (Exception ex)
            {
                // Errors are logged with the message and stack trace and are not rethrown, so the
                // caller cannot tell that the load failed.
                BankMemoryData.GetInstance().BankLogger.Error("获取支行信息出错,错误原因:" + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// 获取作为签约方的银行的URL信息
        /// </summary>
        public static void GetAllSpecialBanksUrl()
        {
            // Same pattern again for the special banks list, stored under SPECIALBANKS.
            List<SpecialBankInfoVO> resultList = new SpecialBankURLQueryService().SpecialBankURLQueryBySync().ResultList.SpecialBanksInfoList;

            if (resultList.Count == 0)
            {
                return;
            }
            MemoryDataHandle.UserDataInfoAdd(resultList, EUserDataName.SPECIALBANKS);
        }
    }
}
