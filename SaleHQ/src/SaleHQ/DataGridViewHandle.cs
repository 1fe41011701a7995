/*
 * Builds and styles paged data grids. GetDataGridViewColumnInfo parses configured column strings
 * into ColItemInfo objects, and InitDataGridViewColumn turns those into bound grid columns using
 * GetColumnFormat and GetColumnType. SetDgvStyle wires a MyDataGridViewPage's paging and search
 * events to either the buy or the sell handlers of MainForm, styles its inner grid and finishes
 * with the two scroll bar helpers. Config.InitConfig should run first, since PerPage and the
 * header resources come from Config.
 */
namespace SaleHQ
{
    using OwnDrawControl.Zenvovel.Control.MyComboBox;
    using OwnDrawControl.Zenvovel.Control.MyDataGridView;
    using OwnDrawControl.Zenvovel.Control.MyScrollH;
    using OwnDrawControl.Zenvovel.Control.MyScrollV;
    using SYSCommon.Library;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using UtilCommon;

    internal class DataGridViewHandle
    {
        /// <summary>
        /// Each value reads "width;format;sortID;dataType;displayType;align[;sortField]"; e.g.
        /// "80;1;1;2;0;64" gives width 80, format code "1", type double, visible, right-aligned.
        /// </summary>
        internal static Dictionary<string, ColItemInfo> GetDataGridViewColumnInfo(Dictionary<string, string> dictKeyValues)
        {
            Dictionary<string, ColItemInfo> dictionary;
            try
            {
                dictionary = new Dictionary<string, ColItemInfo>();
                foreach (KeyValuePair<string, string> pair in dictKeyValues)
                {
                    // An entry with fewer than six fields indexes past the array, and the whole
                    // method then returns null rather than a partial dictionary.
                    string[] strArray = pair.Value.Split(new char[] { ';' });
                    ColItemInfo info = new ColItemInfo();
                    info.Width = ConvertType.StrToInt(strArray[0]);
                    info.Format = strArray[1];
                    info.SortID = ConvertType.StrToShort(strArray[2]);
                    info.DataType = ConvertType.StrToShort(strArray[3]);
                    info.DisplayType = ConvertType.StrToShort(strArray[4]);
                    info.Align = ConvertType.StrToInt(strArray[5]);
                    // The seventh field is optional; without it SortField stays null.
                    if (strArray.Length >= 7)
                    {
                        info.SortField = strArray[6].ToString();
                    }
                    dictionary.Add(pair.Key, info);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return dictionary;
        }

        /// <summary>
        /// Maps a format code to a .NET numeric format string: "0" fixed with 2 decimals, "1"
        /// currency, "2" grouped number, "3" exponential, "4" integer. Any other code, including
        /// null, yields an empty string, which leaves default formatting.
        /// </summary>
        internal static string GetColumnFormat(string strFormat)
        {
            string str = string.Empty;
            switch (strFormat)
            {
                case "0":
                    str = "F2";
                    break;

                case "1":
                    str = "C2";
                    break;

                case "2":
                    str = "N2";
                    break;

                case "3":
                    str = "E";
                    break;

                case "4":
                    str = "D";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Maps a type code 0 to 6 to the column value type; any other code returns null.
        /// </summary>
        internal static Type GetColumnType(short strType)
        {
            Type type = null;
            switch (strType)
            {
                case 0:
                    type = typeof(string);
                    return type;

                case 1:
                    type = typeof(long);
                    return type;

                case 2:
                    type = typeof(double);
                    return type;

                case 3:
                    type = typeof(int);
                    return type;

                case 4:
                    type = typeof(short);
                    return type;

                case 5:
                    type = typeof(Image);
                    return type;

                case 6:
                    type = typeof(bool);
                    break;
            }
            return type;
        }

        /// <summary>
        /// Appends one bound column per entry, in the order the dictionary enumerates them; any
        /// exception stops adding the remaining ones while columns already added stay.
        /// </summary>
        internal static void InitDataGridViewColumn(DataGridView dgv, Dictionary<string, ColItemInfo> dictCoItemInfo)
        {
            try
            {
                // Turned off so binding a data source adds no columns beyond these; cells bind
                // through DataPropertyName instead.
                dgv.AutoGenerateColumns = false;
                foreach (KeyValuePair<string, ColItemInfo> pair in dictCoItemInfo)
                {
                    DataGridViewColumn dataGridViewColumn;
                    ColItemInfo itemInfo = pair.Value;
                    // Image and checkbox columns are always centered and ignore Align; only text
                    // columns are made read-only below.
                    if (itemInfo.DataType == 5)
                    {
                        dataGridViewColumn = new DataGridViewImageColumn();
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else if (itemInfo.DataType == 6)
                    {
                        dataGridViewColumn = new DataGridViewCheckBoxColumn();
                        dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else
                    {
                        dataGridViewColumn = new DataGridViewTextBoxColumn();
                        // 0x10, 0x20 and 0x40 are the numeric values of MiddleLeft, MiddleCenter
                        // and MiddleRight; anything else falls back to left.
                        switch (itemInfo.Align)
                        {
                            case 0x10:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;

                            case 0x20:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                break;

                            case 0x40:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                break;

                            default:
                                dataGridViewColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                break;
                        }
                        dataGridViewColumn.ReadOnly = true;
                    }
                    dataGridViewColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridViewColumn.Name = pair.Key;
                    // Header text is looked up in the resource file by the same key that names and
                    // binds the column.
                    dataGridViewColumn.HeaderText = Config.resourceManager.GetString(pair.Key);
                    // A scale of 0 is treated as 1; e.g. width 80 at scale 1.25 gives 100. The
                    // same value feeds MinimumWidth, FillWeight and Width, so under Fill sizing it
                    // sets the column's share and keeps it from shrinking below its base size.
                    dataGridViewColumn.MinimumWidth = (int)(itemInfo.Width * ((ControlLayout.controlScaleX == 0f) ? 1.0 : ((double)ControlLayout.controlScaleX)));
                    dataGridViewColumn.FillWeight = (int)(itemInfo.Width * ((ControlLayout.controlScaleX == 0f) ? 1.0 : ((double)ControlLayout.controlScaleX)));
                    dataGridViewColumn.Width = (int)(itemInfo.Width * ((ControlLayout.controlScaleX == 0f) ? 1.0 : ((double)ControlLayout.controlScaleX)));
                    dataGridViewColumn.DefaultCellStyle.Format = GetColumnFormat(itemInfo.Format);
                    // Header clicks never sort the column.
                    dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridViewColumn.ValueType = GetColumnType(itemInfo.DataType);
                    // A hidden column is still added and bound, so its values stay in the row
                    // data.
                    if (itemInfo.DisplayType == 0)
                    {
                        dataGridViewColumn.Visible = true;
                    }
                    else
                    {
                        dataGridViewColumn.Visible = false;
                    }
                    dataGridViewColumn.DataPropertyName = pair.Key;
                    dgv.Columns.Add(dataGridViewColumn);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A buSell of 1 attaches the buy handlers; any other value attaches the Sell-suffixed
        /// ones.
        /// </summary>
        public static void SetDgvStyle(MyDataGridViewPage dgvPage, MainForm reportForm, int buSell)
        {
            // Reads Config.PerPage, so this is the default 15 unless InitConfig has already run.
            dgvPage.NumPerPage = Config.PerPage;
            dgvPage.Font = FormStyleConfig.FirmFont;
            dgvPage.BtnMouseOverColor = SysColors.ButtonMouseMoveColor;
            dgvPage.BackColor = SysColors.BackColor;
            dgvPage.ForeColor = SysColors.ForeColor;
            if (buSell == 1)
            {
                // Delegate.Combine appends, so styling the same page twice registers every handler
                // twice and each click then runs both.
                dgvPage.FirstPage_Clicks = (MyDataGridViewPage.FirstPage_Click)Delegate.Combine(dgvPage.FirstPage_Clicks, new MyDataGridViewPage.FirstPage_Click(reportForm.btnFirstPage_Click));
                dgvPage.LastPage_Clicks = (MyDataGridViewPage.LastPage_Click)Delegate.Combine(dgvPage.LastPage_Clicks, new MyDataGridViewPage.LastPage_Click(reportForm.btnLastPage_Click));
                dgvPage.NextPage_Clicks = (MyDataGridViewPage.NextPage_Click)Delegate.Combine(dgvPage.NextPage_Clicks, new MyDataGridViewPage.NextPage_Click(reportForm.btnNextPage_Click));
                dgvPage.EndPage_Clicks = (MyDataGridViewPage.EndPage_Click)Delegate.Combine(dgvPage.EndPage_Clicks, new MyDataGridViewPage.EndPage_Click(reportForm.btnEndPage_Click));
                dgvPage.Go_Clicks = (MyDataGridViewPage.Go_Click)Delegate.Combine(dgvPage.Go_Clicks, new MyDataGridViewPage.Go_Click(reportForm.btnGo_Click));
                dgvPage.Search = (MyDataGridViewPage.SearchDeegate)Delegate.Combine(dgvPage.Search, new MyDataGridViewPage.SearchDeegate(reportForm.Search));
            }
            else
            {
                dgvPage.FirstPage_Clicks = (MyDataGridViewPage.FirstPage_Click)Delegate.Combine(dgvPage.FirstPage_Clicks, new MyDataGridViewPage.FirstPage_Click(reportForm.btnFirstPageSell_Click));
                dgvPage.LastPage_Clicks = (MyDataGridViewPage.LastPage_Click)Delegate.Combine(dgvPage.LastPage_Clicks, new MyDataGridViewPage.LastPage_Click(reportForm.btnLastPageSell_Click));
                dgvPage.NextPage_Clicks = (MyDataGridViewPage.NextPage_Click)Delegate.Combine(dgvPage.NextPage_Clicks, new MyDataGridViewPage.NextPage_Click(reportForm.btnNextPageSell_Click));
                dgvPage.EndPage_Clicks = (MyDataGridViewPage.EndPage_Click)Delegate.Combine(dgvPage.EndPage_Clicks, new MyDataGridViewPage.EndPage_Click(reportForm.btnEndPageSell_Click));
                dgvPage.Go_Clicks = (MyDataGridViewPage.Go_Click)Delegate.Combine(dgvPage.Go_Clicks, new MyDataGridViewPage.Go_Click(reportForm.btnGoSell_Click));
                dgvPage.Search = (MyDataGridViewPage.SearchDeegate)Delegate.Combine(dgvPage.Search, new MyDataGridViewPage.SearchDeegate(reportForm.SearchSell));
            }
            MyDataGridView dgvDefine = dgvPage.dgvDefine;
            // One style for the column headers and one for the rows.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            dgvDefine.BackgroundColor = SysColors.BackColor;
            dgvDefine.AllowUserToDeleteRows = false;
            dgvDefine.AllowUserToResizeRows = false;
            dgvDefine.BorderStyle = BorderStyle.None;
            dgvDefine.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            style.BackColor = SysColors.QuoteDgvTitleBackColor;
            style.Font = FormStyleConfig.FirmFont;
            style.ForeColor = SysColors.QuoteDgvTitleForeColor;
            style.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            style.SelectionForeColor = SysColors.ForeColor;
            dgvDefine.ColumnHeadersDefaultCellStyle = style;
            dgvDefine.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // Headers and rows share the "TableRowHeight" entry of the "Pending" style set.
            dgvDefine.ColumnHeadersHeight = FormStyleConfig.controlStyleDic["Pending"]["TableRowHeight"].Height;
            dgvDefine.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.BackColor = SysColors.BackColor;
            style2.Font = FormStyleConfig.FirmFont;
            style2.ForeColor = SysColors.ForeColor;
            style2.SelectionBackColor = SysColors.QuoteDgvRowSelectBackColor;
            style2.SelectionForeColor = SysColors.ForeColor;
            dgvDefine.RowsDefaultCellStyle = style2;
            // Rows and alternating rows use the same style, so rows are not striped.
            dgvDefine.AlternatingRowsDefaultCellStyle = style2;
            // Must be false, otherwise the system visual style overrides the header colors set
            // above.
            dgvDefine.EnableHeadersVisualStyles = false;
            // Editable at grid level; text columns stay read-only on their own, so in practice
            // only checkbox columns accept input.
            dgvDefine.ReadOnly = false;
            dgvDefine.RowHeadersVisible = false;
            dgvDefine.RowTemplate.Height = FormStyleConfig.controlStyleDic["Pending"]["TableRowHeight"].Height;
            dgvDefine.RowTemplate.DividerHeight = 0;
            dgvDefine.GridColor = SysColors.QuoteDgvGridColor;
            dgvDefine.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Fill sizing divides the width by each column's FillWeight from
            // InitDataGridViewColumn.
            dgvDefine.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvPage.SetColor();
            dgvPage.EnablePerPage = true;
            ControlColorSet.SetColor(dgvPage.cobPerPage);
            // One unit smaller than the page font, with the size read as pixels regardless of the
            // page font's own unit.
            dgvPage.cobPerPage.Font = new Font(dgvPage.Font.Name, dgvPage.Font.Size - 1f, dgvPage.Font.Style, GraphicsUnit.Pixel);
            SetScrollHStyle(dgvDefine);
            SetScrollVStyle(dgvDefine);
        }

        /// <summary>
        /// Removes the arrow buttons and images so the bar is drawn in flat colors, the same color
        /// normal and on hover; the track takes the grid's BackColor at call time.
        /// </summary>
        public static void SetScrollHStyle(MyDataGridView dgv)
        {
            MyScrollHStyle style = new MyScrollHStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            style.ScrollBackColor = dgv.BackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            dgv.ScrollHStyle = style;
            // 12 pixels scaled through ControlLayout.ResizeX.
            dgv.scrollH.ScrollShowHeight = ControlLayout.ResizeX(12);
        }

        /// <summary>
        /// Vertical counterpart of SetScrollHStyle; its width also scales through ResizeX, the
        /// horizontal factor.
        /// </summary>
        public static void SetScrollVStyle(MyDataGridView dgv)
        {
            MyScrollVStyle style = new MyScrollVStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            style.ScrollBackColor = dgv.BackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            style.OtherColor = Color.Transparent;
            dgv.ScrollVStyle = style;
            dgv.scrollV.ScrollShowWidth = ControlLayout.ResizeX(12);
        }
    }
}
