/*
 * Shows paged grids of available bills and delivery bills, taking each grid's column layout from
 * an INI file and fetching each page through an asynchronous bill service. A query method disables
 * the grid's paging buttons and builds a condition from the current page, the page size and the
 * sort state. It then hands the service a WaitCallback, which marshals the reply onto the form's
 * synchronization context. There a fill method turns the VO list into a DataSet and binds it.
 * Paging, sorting, refresh and logout-result handlers all end by calling the same query method for
 * their grid.
 */
namespace BillView.MyControl
{
    using BillProtocol.Zenvovel.VO.BillResponseVO;
    using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
    using BillService;
    using BillService.Service;
    using BillService.VO;
    using BillView.Library;
    using BillView.VO;
    using CommunicateInterface.Zenvovel.VO.XmlVO;
    using OwnDrawControl.Zenvovel.Control.MyButton;
    using OwnDrawControl.Zenvovel.Control.MyDataGridView;
    using OwnDrawControl.Zenvovel.Control.MyMessageBox;
    using OwnDrawControl.Zenvovel.Control.MyTabControl;
    using OwnDrawControl.Zenvovel.Control.MyTextBox;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using UtilCommon;
    using UtilFile.INI;

    public partial class RegisterBillQuery : UserControl
    {
        /// <summary>
        /// Bill ID read from the clicked row before a logout. It is read again when the logout
        /// reply arrives to build the success or failure message, so it holds whichever row was
        /// clicked most recently.
        /// </summary>
        private long curBillID;
        /// <summary>
        /// The available and delivery menus are filled by their Init...ContextMenuStrip methods
        /// below, each with a column show/hide submenu, a save-layout item and an Excel export
        /// item.
        /// </summary>
        private ContextMenuStrip contextMenuStripAvailableBill;
        private ContextMenuStrip contextMenuStripDeliveryBill;
        private ContextMenuStrip contextMenuStripEFrozenBill;
        private ContextMenuStrip contextMenuStripFinancingBill;
        private ContextMenuStrip contextMenuStripFrozenBill;
        private ContextMenuStrip contextMenuStripGageDeliveryBill;
        private ContextMenuStrip contextMenuStripIssueBill;
        private ContextMenuStrip contextMenuStripSellBill;
        private ContextMenuStrip contextMenuStripTrusteeshipBill;
        /// <summary>
        /// The IniFile is kept after loading so the save-layout handler writes back into the same
        /// file the columns were read from. The DataSet beside it holds the last page built by the
        /// fill method.
        /// </summary>
        private IniFile availableQueryIniFile;
        private DataSet registerBillData;
        /// <summary>
        /// Same pairing as above for the delivery grid: the INI file that is read at init and saved
        /// to, and the last built DataSet.
        /// </summary>
        private IniFile deliveryBillQueryIniFile;
        private DataSet deliveryBillDataSet;
        private IniFile efrozenBillQueryIniFile;
        private DataSet efrozenBillDataSet;
        private IniFile financingBillQueryIniFile;
        private DataSet financingBillData;
        private IniFile frozenBillQueryIniFile;
        private DataSet frozenBillDataSet;
        private IniFile gagedeliveryBillQueryIniFile;
        private DataSet gagedeliveryBillDataSet;
        private IniFile sellBillQueryIniFile;
        private DataSet sellBillData;
        private IniFile issueBillQueryIniFile;
        private DataSet issueBillDataSet;
        private IniFile trusteeshipBillQueryIniFile;
        private DataSet trusteeshipBillData;
        private Label labBillID;
        private Panel pnlFilter;
        private ZenvovelButton btnQuery;
        private MyTextBox txtBillID;
        private BillForm billForm;
        internal DateTime LastReFreshTime = DateTime.Now;
        private TabPage tabAvailable;
        private TabPage tabDeliveryBill;
        private TabPage tabEFrozenBill;
        private TabPage tabFinancingBill;
        private TabPage tabFrozenBill;
        private TabPage tabGageDeliveryBill;
        private TabPage tabSellBill;
        private TabPage tabStorageBill;
        private TabPage tabTrusteeshipBill;
        private TabControlEx tabRegisterBill;
        /// <summary>
        /// Each MyDataGridViewPage wraps a grid (dgvDefine) with paging state. PageIndex is treated
        /// as one-based here and capped by PageCount, SearchPage holds the page typed for Go, and
        /// NumPerPage is the page size sent to the service.
        /// </summary>
        private MyDataGridViewPage dgvAvailable;
        private MyDataGridViewPage dgvDeliveryBill;
        private MyDataGridViewPage dgvEFrozenBill;
        private MyDataGridViewPage dgvFinancingBill;
        private MyDataGridViewPage dgvFrozenBill;
        private MyDataGridViewPage dgvGageDeliveryBill;
        private MyDataGridViewPage dgvIssueBill;
        private MyDataGridViewPage dgvSellBill;
        private MyDataGridViewPage dgvTrusteeshipBill;
        private IContainer components = null;
        private ZenvovelButton btnReset;

        private void AvailableBillExport_Click(object sender, EventArgs e)
        {
            // Passes the grid control itself, not the DataSet, to the export helper.
            DataGridViewHandle.DataGridViewToExcel(this.dgvAvailable.dgvDefine);
        }

        private void AvailableBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // Shared handler for every column entry of the available grid's Show Items submenu;
            // the clicked entry arrives as sender along with the column dictionary and the grid.
            DataGridViewHandle.ShowDataGridViewItems(sender, this.dictAvailableColumnInfo, this.dgvAvailable.dgvDefine);
        }

        private void AvailableEndPageClick(object sender, EventArgs e)
        {
            // Uses the PageCount known from the last fill, then re-fetches that page.
            this.dgvAvailable.PageIndex = this.dgvAvailable.PageCount;
            this.QueryAvailableBill();
        }

        private void AvailableFirstPageClick(object sender, EventArgs e)
        {
            this.dgvAvailable.PageIndex = 1L;
            this.QueryAvailableBill();
        }

        private void AvailableGoClick(object sender, EventArgs e)
        {
            // ConvertType.StrToLong returning -1 is treated as non-numeric input, and only a
            // prompt is shown with nothing fetched.
            if (ConvertType.StrToLong(this.dgvAvailable.SearchPage) == -1L)
            {
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon) BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
            }
            else
            {
                // The old index is saved so an out-of-range entry can be undone. With PageCount 5,
                // typing 7 restores the previous index and warns, while typing 3 fetches page 3.
                long pageIndex = this.dgvAvailable.PageIndex;
                this.dgvAvailable.PageIndex = ConvertType.StrToLong(this.dgvAvailable.SearchPage);
                if (this.dgvAvailable.PageIndex > this.dgvAvailable.PageCount)
                {
                    this.dgvAvailable.PageIndex = pageIndex;
                    MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon) BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                }
                else
                {
                    this.QueryAvailableBill();
                }
            }
        }

        private void AvailableLastPageClick(object sender, EventArgs e)
        {
            // Steps back one page and clamps at 1, so on page 1 this re-fetches page 1 instead of
            // asking for page 0.
            this.dgvAvailable.PageIndex--;
            if (this.dgvAvailable.PageIndex <= 0L)
            {
                this.dgvAvailable.PageIndex = 1L;
            }
            this.QueryAvailableBill();
        }

        private void AvailableNextPageClick(object sender, EventArgs e)
        {
            // On page 5 of 5 the index becomes 6, fails the check, is put back to 5, and a warning
            // is shown without any query.
            this.dgvAvailable.PageIndex++;
            if (this.dgvAvailable.PageIndex > this.dgvAvailable.PageCount)
            {
                this.dgvAvailable.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon) BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
            }
            else
            {
                this.QueryAvailableBill();
            }
        }

        /// <summary>
        /// Throttles manual refreshes: a query runs only if more than Config.ButtonRefreshTime
        /// milliseconds have passed since the last accepted one. For example, with a 2000 ms limit,
        /// a click 1500 ms after the last accepted refresh is refused, while one at 2100 ms goes
        /// through.
        /// </summary>
        private void BtnQueryAvailableBill()
        {
            if ((DateTime.Now - this.buttonAvailableBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                this.QueryAvailableBill();
                // The stamp is set only when a refresh is accepted, so refused clicks do not
                // lengthen the wait.
                this.buttonAvailableBillLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.billForm.Icon);
            }
        }

        /// <summary>
        /// Same throttle as BtnQueryAvailableBill but with its own timestamp, so the two grids are
        /// limited independently of each other.
        /// </summary>
        private void BtnQueryDeliveryBill()
        {
            if ((DateTime.Now - this.buttonDeliveryBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                this.QueryDeliveryBill();
                this.buttonDeliveryBillLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.billForm.Icon);
            }
        }

        /// <summary>
        /// Builds one table named RegisterBillTable whose columns follow the dictionary's order,
        /// each typed by GetColumnType from its configured DataType. Each VO becomes one row. Any
        /// exception is logged and null is returned, and the caller then skips binding.
        /// </summary>
        private DataSet GetRegisterBillDataSet(List<RegisterBillCollectionVO> registerBillInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            DataSet set = new DataSet();
            DataTable table = new DataTable("RegisterBillTable");
            try
            {
                foreach (KeyValuePair<string, ColItemInfoVO> pair in dictOrderColumnInfo)
                {
                    Type columnType = DataGridViewHandle.GetColumnType(pair.Value.DataType);
                    DataColumn column = new DataColumn(pair.Key, columnType);
                    table.Columns.Add(column);
                }
                set.Tables.Add(table);
                for (int i = 0; i < registerBillInfoList.Count; i++)
                {
                    RegisterBillCollectionVO rbcvo = registerBillInfoList[i];
                    DataRow row = table.NewRow();
                    // Each Contains check lets the INI file leave out a column without breaking
                    // row filling. Configured columns not handled here stay DBNull.
                    if (table.Columns.Contains("BillID"))
                    {
                        row["BillID"] = rbcvo.BillID;
                    }
                    if (table.Columns.Contains("BreedName"))
                    {
                        row["BreedName"] = rbcvo.BreedName;
                    }
                    if (table.Columns.Contains("WarehouseID"))
                    {
                        row["WarehouseID"] = rbcvo.WarehouseID;
                    }
                    if (table.Columns.Contains("CommodityQty"))
                    {
                        row["CommodityQty"] = rbcvo.CommodityQty;
                    }
                    if (table.Columns.Contains("BillStyle"))
                    {
                        // The bill type is shown through a resource lookup; for example, a
                        // BillType of 1 reads the string stored under key BillStyle1.
                        row["BillStyle"] = ReaderResourceObject.GetResourceString("BillStyle" + rbcvo.BillType);
                    }
                    if (table.Columns.Contains("Unit"))
                    {
                        row["Unit"] = rbcvo.CommdityUnit;
                    }
                    if (table.Columns.Contains("UpdateTime"))
                    {
                        row["UpdateTime"] = rbcvo.UpdateTime;
                    }
                    if (table.Columns.Contains("CreateTime"))
                    {
                        row["CreateTime"] = rbcvo.CreateTime;
                    }
                    if (table.Columns.Contains("WarehouseVoucherID"))
                    {
                        row["WarehouseVoucherID"] = rbcvo.WarehouseVoucherID;
                    }
                    if (table.Columns.Contains("Operation"))
                    {
                        // A new resized bitmap is loaded from the skin folder for every row. If
                        // the file cannot be loaded, the exception sends the whole build to the
                        // catch block and the method returns null.
                        row["Operation"] = FormStyleConfig.ResizeImage(new Bitmap((@SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Operation5.png")));
                    }
                    table.Rows.Add(row);
                }
                return set;
            }
            catch (Exception exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取注册仓单dataset出错，错误原因：" + exception.Message);
                return null;
            }
        }

        /// <summary>
        /// The delivery grid's paging handlers mirror the available ones, working on
        /// dgvDeliveryBill and ending in QueryDeliveryBill.
        /// </summary>
        private void DeliveryBillEndPageClick(object sender, EventArgs e)
        {
            this.dgvDeliveryBill.PageIndex = this.dgvDeliveryBill.PageCount;
            this.QueryDeliveryBill();
        }

        private void DeliveryBillExport_Click(object sender, EventArgs e)
        {
            DataGridViewHandle.DataGridViewToExcel(this.dgvDeliveryBill.dgvDefine);
        }

        private void DeliveryBillFirstPageClick(object sender, EventArgs e)
        {
            this.dgvDeliveryBill.PageIndex = 1L;
            this.QueryDeliveryBill();
        }

        private void DeliveryBillGoClick(object sender, EventArgs e)
        {
            // Non-numeric input (-1 from StrToLong) only prompts. An index above PageCount is
            // reverted to the saved one with a warning.
            if (ConvertType.StrToLong(this.dgvDeliveryBill.SearchPage) == -1L)
            {
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon) BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
            }
            else
            {
                long pageIndex = this.dgvDeliveryBill.PageIndex;
                this.dgvDeliveryBill.PageIndex = ConvertType.StrToLong(this.dgvDeliveryBill.SearchPage);
                if (this.dgvDeliveryBill.PageIndex > this.dgvDeliveryBill.PageCount)
                {
                    this.dgvDeliveryBill.PageIndex = pageIndex;
                    MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon) BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                }
                else
                {
                    this.QueryDeliveryBill();
                }
            }
        }

        private void DeliveryBillLastPageClick(object sender, EventArgs e)
        {
            // Steps back one page, never below 1.
            this.dgvDeliveryBill.PageIndex--;
            if (this.dgvDeliveryBill.PageIndex <= 0L)
            {
                this.dgvDeliveryBill.PageIndex = 1L;
            }
            this.QueryDeliveryBill();
        }

        private void DeliveryBillNextPageClick(object sender, EventArgs e)
        {
            // Going past PageCount undoes the increment and warns without fetching.
            this.dgvDeliveryBill.PageIndex++;
            if (this.dgvDeliveryBill.PageIndex > this.dgvDeliveryBill.PageCount)
            {
                this.dgvDeliveryBill.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon) BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
            }
            else
            {
                this.QueryDeliveryBill();
            }
        }

        private void DeliveryBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // Shared handler for the delivery grid's column show/hide entries; the clicked entry
            // is passed as sender.
            DataGridViewHandle.ShowDataGridViewItems(sender, this.dictDeliveryBillColumnInfo, this.dgvDeliveryBill.dgvDefine);
        }

        private void dgvAvailable_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a click in the grid's last column on a data row counts; RowIndex is -1 for the
            // header row. The row's BillID cell is parsed and a logout starts only after OK on the
            // confirmation, while Cancel does nothing.
            if ((e.ColumnIndex == (((DataGridView) this.dgvAvailable.dgvDefine).Columns.Count - 1)) && (e.RowIndex >= 0))
            {
                this.curBillID = ConvertType.StrToLong(((DataGridView) this.dgvAvailable.dgvDefine).Rows[e.RowIndex].Cells["BillID"].Value.ToString());
                if (MyMessageBox.Show("确定要注销" + this.curBillID + "号仓单吗？", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, (Icon) BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon")) == DialogResult.OK)
                {
                    this.LogoutBill(this.curBillID);
                }
            }
        }

        private void dgvAvailable_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Restores the arrow cursor when leaving the last column's data cells, pairing with
            // the hand cursor set on mouse move.
            if ((e.ColumnIndex == (((DataGridView) this.dgvAvailable.dgvDefine).Columns.Count - 1)) && (e.RowIndex >= 0))
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void dgvAvailable_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Shows a hand cursor over the clickable last column; header cells are excluded by
            // RowIndex >= 0.
            if ((e.ColumnIndex == (((DataGridView) this.dgvAvailable.dgvDefine).Columns.Count - 1)) && (e.RowIndex >= 0))
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void dgvAvailable_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Records the clicked column for the sort arrow and maps its grid name to the
            // configured SortField. It then flips the direction: "asc" in any case becomes "desc",
            // and anything else becomes "asc". Clicking a different column also flips rather than
            // resetting. The page index is kept, so the current page is fetched again in the new
            // order.
            this.AvailableColumnIndex = e.ColumnIndex;
            this.sortField = this.GetSortColumnName(((DataGridView) this.dgvAvailable.dgvDefine).Columns[e.ColumnIndex].Name);
            this.sortDirect = (this.sortDirect.ToLowerInvariant() == "asc") ? "desc" : "asc";
            this.QueryAvailableBill();
        }

        /// <summary>
        /// Runs on the form's synchronization context via FillAvailableBillCallback. It turns the
        /// reply list into a DataSet shaped by the column dictionary and binds the table's
        /// DefaultView.
        /// </summary>
        private void FillAvailableBill(object o)
        {
            if (o != null)
            {
                try
                {
                    List<RegisterBillCollectionVO> registerBillInfoList = (List<RegisterBillCollectionVO>) o;
                    this.registerBillData = this.GetRegisterBillDataSet(registerBillInfoList, this.dictAvailableColumnInfo);
                    if (this.registerBillData != null)
                    {
                        // Paging buttons are re-enabled here, after a DataSet has been built,
                        // which pairs with DisableBtn in QueryAvailableBill.
                        this.dgvAvailable.EnableBtn();
                        string registerBillSql = this.GetRegisterBillSql();
                        DataTable table = DataGridViewHandle.DataTableSort(this.registerBillData.Tables["RegisterBillTable"], registerBillSql, "BillID", "Desc");
                        // TotalCount is read from the shared BillMemoryData singleton rather than
                        // counted from the list, which was requested with NumPerPage rows.
                        this.dgvAvailable.TotalCount = BillMemoryData.GetInstance().RegisterBillTotalCount;
                        this.dgvAvailable.DataSource = table.DefaultView;
                        // The arrow uses the column index and direction recorded by the last
                        // header click.
                        DataGridViewHandle.SortArrows(this.dgvAvailable, this.AvailableColumnIndex, this.sortDirect);
                    }
                }
                catch (Exception exception)
                {
                    BillMemoryData.GetInstance().BillLogger.Error("填充可用仓单datagrideview出错，错误原因：" + exception.Message);
                }
            }
        }

        private void FillAvailableBillCallback(object o)
        {
            // Called by the service when the reply is ready. SynchronizationContext.Send runs
            // FillAvailableBill on the form's context and blocks the calling thread until it
            // returns.
            SendOrPostCallback d = new SendOrPostCallback(this.FillAvailableBill);
            this.billForm.synchronizationContest.Send(d, o);
        }

        /// <summary>
        /// Mirrors FillAvailableBill for delivery bills, taking its total from
        /// DeliveryBillTotalCount and its arrow state from DeliveryBillColumnIndex and
        /// sortDirectDeliveryBill.
        /// </summary>
        private void FillDeliveryBill(object o)
        {
            if (o != null)
            {
                try
                {
                    List<DeliveryBillCollectionVO> deliveryBillInfoList = (List<DeliveryBillCollectionVO>) o;
                    this.deliveryBillDataSet = this.GetDeliveryBillDataSet(deliveryBillInfoList, this.dictDeliveryBillColumnInfo);
                    if (this.deliveryBillDataSet != null)
                    {
                        this.dgvDeliveryBill.EnableBtn();
                        string registerBillSql = this.GetRegisterBillSql();
                        DataTable table = DataGridViewHandle.DataTableSort(this.deliveryBillDataSet.Tables["DeliveryBillTable"], registerBillSql, "BillID", "Desc");
                        this.dgvDeliveryBill.TotalCount = BillMemoryData.GetInstance().DeliveryBillTotalCount;
                        this.dgvDeliveryBill.DataSource = table.DefaultView;
                        DataGridViewHandle.SortArrows(this.dgvDeliveryBill, this.DeliveryBillColumnIndex, this.sortDirectDeliveryBill);
                    }
                }
                catch (Exception exception)
                {
                    BillMemoryData.GetInstance().BillLogger.Error("填充交收仓单datagrideview出错，错误原因：" + exception.Message);
                }
            }
        }

        private void FillDeliveryBillCallback(object o)
        {
            // Marshals the delivery reply onto the form's context with a blocking Send, as for the
            // available grid.
            SendOrPostCallback d = new SendOrPostCallback(this.FillDeliveryBill);
            this.billForm.synchronizationContest.Send(d, o);
        }

        /// <summary>
        /// Looks the grid column name up in dictAvailableColumnInfo and returns its SortField. A
        /// missing or null key throws; that is logged with the control's Name and turned into an
        /// empty sort field.
        /// </summary>
        protected string GetSortColumnName(string columnName)
        {
            try
            {
                return this.dictAvailableColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + base.Name);
                return "";
            }
        }

        /// <summary>
        /// Builds the available grid's menu in three parts: a Show Items submenu, a save-layout
        /// item, and a Data Export submenu with an XLS entry. It reads dictAvailableColumnInfo, so
        /// InitAvailableBillQueryColumnInfo must run first. Otherwise the loop throws, the error is
        /// logged, and the menu keeps only what was added before the failure.
        /// </summary>
        private void InitAvailableBillContextMenuStrip()
        {
            try
            {
                ToolStripMenuItem item = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                this.contextMenuStripAvailableBill.Items.Add(item);
                foreach (KeyValuePair<string, ColItemInfoVO> pair in this.dictAvailableColumnInfo)
                {
                    ColItemInfoVO ciivo = this.dictAvailableColumnInfo[pair.Key];
                    // DisplayType 2 columns get no menu entry at all. A value of 0 starts checked,
                    // and any other value starts unchecked.
                    if (ciivo.DisplayType != 2)
                    {
                        // The column key serves both as the resource key for the caption and as
                        // the entry's Name.
                        ToolStripMenuItem item2 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(pair.Key), null, null, pair.Key);
                        item.DropDownItems.Add(item2);
                        if (ciivo.DisplayType == 0)
                        {
                            item2.Checked = true;
                        }
                        else
                        {
                            item2.Checked = false;
                        }
                        item2.Click += new EventHandler(this.AvailableBillStripMenuItems_Click);
                    }
                }
                ToolStripMenuItem item3 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                this.contextMenuStripAvailableBill.Items.Add(item3);
                item3.Click += new EventHandler(this.SaveAvailableBillPlot_Click);
                ToolStripMenuItem item4 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                this.contextMenuStripAvailableBill.Items.Add(item4);
                ToolStripMenuItem item5 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                item4.DropDownItems.Add(item5);
                item5.Click += new EventHandler(this.AvailableBillExport_Click);
            }
            catch (Exception exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("初始化注册仓单快捷菜单出错，错误原因：" + exception.Message);
            }
        }

        private void InitAvailableBillQueryColumnInfo()
        {
            // Reads every key/value pair of section AvailableBill from
            // BillModule/Config/BillItems/AvailableBill.ini under the application base directory
            // and creates the grid columns from the descriptors. The same dictionary later shapes
            // the DataSet columns, the menu and the sort-field lookup, so it must be loaded before
            // a reply is filled.
            this.availableQueryIniFile = new IniFile(AppDomain.CurrentDomain.BaseDirectory + (@"BillModule/Config/BillItems/" + "AvailableBill.ini"));
            Dictionary<string, string> allKeyValue = this.availableQueryIniFile.GetAllKeyValue("AvailableBill");
            this.dictAvailableColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(allKeyValue);
            DataGridViewHandle.InitDataGridViewColumn(this.dgvAvailable.dgvDefine, this.dictAvailableColumnInfo);
        }

        /// <summary>
        /// Same menu layout as InitAvailableBillContextMenuStrip, built from
        /// dictDeliveryBillColumnInfo, so InitDeliveryBillQueryColumnInfo must run first.
        /// </summary>
        private void InitDeliveryBillContextMenuStrip()
        {
            try
            {
                ToolStripMenuItem item = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                this.contextMenuStripDeliveryBill.Items.Add(item);
                foreach (KeyValuePair<string, ColItemInfoVO> pair in this.dictDeliveryBillColumnInfo)
                {
                    ColItemInfoVO ciivo = this.dictDeliveryBillColumnInfo[pair.Key];
                    if (ciivo.DisplayType != 2)
                    {
                        ToolStripMenuItem item2 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(pair.Key), null, null, pair.Key);
                        item.DropDownItems.Add(item2);
                        if (ciivo.DisplayType == 0)
                        {
                            item2.Checked = true;
                        }
                        else
                        {
                            item2.Checked = false;
                        }
                        item2.Click += new EventHandler(this.DeliveryBillStripMenuItems_Click);
                    }
                }
                ToolStripMenuItem item3 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                this.contextMenuStripDeliveryBill.Items.Add(item3);
                item3.Click += new EventHandler(this.SaveDeliveryBillPlot_Click);
                ToolStripMenuItem item4 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                this.contextMenuStripDeliveryBill.Items.Add(item4);
                ToolStripMenuItem item5 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                item4.DropDownItems.Add(item5);
                item5.Click += new EventHandler(this.DeliveryBillExport_Click);
            }
            catch (Exception exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("初始化交收仓单快捷菜单出错，错误原因：" + exception.Message);
            }
        }

        private void InitDeliveryBillQueryColumnInfo()
        {
            // Loads section DeliveryBill of DeliveryBill.ini from the same config folder and
            // creates the delivery grid's columns from it.
            this.deliveryBillQueryIniFile = new IniFile(AppDomain.CurrentDomain.BaseDirectory + (@"BillModule/Config/BillItems/" + "DeliveryBill.ini"));
            Dictionary<string, string> allKeyValue = this.deliveryBillQueryIniFile.GetAllKeyValue("DeliveryBill");
            this.dictDeliveryBillColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(allKeyValue);
            DataGridViewHandle.InitDataGridViewColumn(this.dgvDeliveryBill.dgvDefine, this.dictDeliveryBillColumnInfo);
        }

        /// <summary>
        /// The service is created on first use and then reused. The try block covers only starting
        /// the request; the outcome arrives later through LogoutBillCallBack.
        /// </summary>
        public void LogoutBill(long billID)
        {
            WaitCallback callBack = new WaitCallback(this.LogoutBillCallBack);
            LogoutBillConditionVO logoutBillCondition = new LogoutBillConditionVO();
            logoutBillCondition.BilID = billID;
            if (this.logoutBillService == null)
            {
                this.logoutBillService = new LogoutBillService();
            }
            try
            {
                this.logoutBillService.LogoutBillByAsync(logoutBillCondition, callBack);
            }
            catch (Exception exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("仓单注销出错，错误原因为：" + exception.Message);
            }
        }

        private void LogoutBillCallBack(object o)
        {
            // Runs LogoutBillResult on the form's context with a blocking Send, since the result
            // handler shows dialogs and re-queries the grid.
            SendOrPostCallback d = new SendOrPostCallback(this.LogoutBillResult);
            this.billForm.synchronizationContest.Send(d, o);
        }

        private void LogoutBillResult(object o)
        {
            try
            {
                LogoutBillResponseVO result = (LogoutBillResponseVO) o;
                // A RetCode of zero or more counts as success. The success path shows curBillID
                // and re-queries the available grid at its current page.
                if ((result != null) && (((ResultVO) result.Result).RetCode >= 0L))
                {
                    MyMessageBox.Show(ReaderResourceObject.GetResourceString("BillID") + this.curBillID + ReaderResourceObject.GetResourceString("LogoutSucess"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, (Icon) BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                    this.QueryAvailableBill();
                }
                else
                {
                    // The failure message appends the service's RetMessage after the bill ID.
                    MyMessageBox.Show(ReaderResourceObject.GetResourceString("BillID") + this.curBillID + ReaderResourceObject.GetResourceString("LogoutFailure") + ":" + ((ResultVO) result.Result).RetMessage, ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Hand, (Icon) BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                }
            }
            catch (Exception exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("仓单注销出错：" + exception.Message);
            }
        }

        /// <summary>
        /// Called by the paging, sorting, refresh and logout-result handlers. It disables the
        /// paging buttons until the reply is bound, then requests page PageIndex with NumPerPage
        /// rows, sorted by the field from the last header click.
        /// </summary>
        internal void QueryAvailableBill()
        {
            this.dgvAvailable.DisableBtn();
            WaitCallback callBack = new WaitCallback(this.FillAvailableBillCallback);
            RegisterBillQueryConditionVO queryCondition = new RegisterBillQueryConditionVO();
            queryCondition.CurrentPag = this.dgvAvailable.PageIndex;
            // IsAscDesc is 1 for "desc" in any case and 0 for anything else; for example, a
            // sortDirect of "DESC" sends 1.
            if ("desc".Equals(this.sortDirect.ToLowerInvariant()))
            {
                queryCondition.IsAscDesc = 1;
            }
            else
            {
                queryCondition.IsAscDesc = 0;
            }
            queryCondition.PagNum = (long) this.dgvAvailable.NumPerPage;
            queryCondition.SortFiled = this.sortField;
            if (this.registerBillQueryService == null)
            {
                // The service is created lazily and reused by later queries. Only exceptions
                // raised while starting the request are caught here.
                this.registerBillQueryService = new RegisterBillQueryService();
            }
            try
            {
                this.registerBillQueryService.QueryRegisterBillByAsync(queryCondition, callBack);
            }
            catch (Exception exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("已注册仓单查询出错，错误原因为：" + exception.Message);
            }
        }

        /// <summary>
        /// Mirrors QueryAvailableBill with the delivery grid's own page state, sort field and
        /// direction, and its own lazily created service.
        /// </summary>
        private void QueryDeliveryBill()
        {
            this.dgvDeliveryBill.DisableBtn();
            WaitCallback callBack = new WaitCallback(this.FillDeliveryBillCallback);
            DeliveryBillConditionVO queryCondition = new DeliveryBillConditionVO();
            queryCondition.CurrentPag = this.dgvDeliveryBill.PageIndex;
            if ("desc".Equals(this.sortDirectDeliveryBill.ToLowerInvariant()))
            {
                queryCondition.IsAscDesc = 1;
            }
            else
            {
                queryCondition.IsAscDesc = 0;
            }
            queryCondition.PagNum = (long) this.dgvDeliveryBill.NumPerPage;
            queryCondition.SortFiled = this.sortFieldDeliveryBill;
            if (this.deliveryBillQueryService == null)
            {
                this.deliveryBillQueryService = new DeliveryBillQueryService();
            }
            try
            {
                this.deliveryBillQueryService.QueryDeliveryBillByAsync(queryCondition, callBack);
            }
            catch (Exception exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询交收仓单出错，错误原因为：" + exception.Message);
            }
        }

        private void SaveAvailableBillPlot_Click(object sender, EventArgs e)
        {
            // Saves the available grid's layout through the IniFile kept from init, into section
            // AvailableBill, so the next load uses it.
            DataGridViewHandle.SaveDataGridViewPlot(this.availableQueryIniFile, "AvailableBill", this.dictAvailableColumnInfo, this.dgvAvailable.dgvDefine);
        }

        private void SaveDeliveryBillPlot_Click(object sender, EventArgs e)
        {
            // Saves the delivery grid's layout into section DeliveryBill of the INI file it was
            // loaded from.
            DataGridViewHandle.SaveDataGridViewPlot(this.deliveryBillQueryIniFile, "DeliveryBill", this.dictDeliveryBillColumnInfo, this.dgvDeliveryBill.dgvDefine);
        }
    }
}
