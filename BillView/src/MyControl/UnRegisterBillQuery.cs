/*
 * Shows one page of unregistered warehouse bills in a paged grid and lets the user filter by bill
 * ID, sort by column, register, split, request out-of-warehouse, or open a select-number dialog
 * for a bill. Each query or action runs through a BillService async call with a WaitCallback; the
 * callback hands the result to the UI thread through billForm.synchronizationContest.Send before
 * touching controls. Fetched records become a DataTable whose columns come from an ini-driven
 * column dictionary, and the bill ID filter is applied locally to the fetched page.
 * InitUnRegisterBillQueryColumnInfo must run before the context menu is built or data is filled,
 * because both read that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon.Library;
using UtilFile.INI;
using UtilCommon;
using BillService;
using BillService.Service;
using BillService.VO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillProtocol.Zenvovel.VO.BillResultVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillView.VO;
using BillView.Library;

namespace BillView.MyControl
{
    /// <summary>
    /// 未注册仓单信息自定义控件类
    /// </summary>
    public partial class UnRegisterBillQuery : UserControl
    {
        /// <summary>
        /// Receives the owning BillForm, which supplies the synchronization context for callbacks,
        /// the stored control rectangles and the icon used in messages.
        /// </summary>
        public UnRegisterBillQuery(BillForm billForm)
        {
            // Must come first: the grid and menu that LoadUnRegisterDelegate wires up are created
            // here.
            InitializeComponent();
            this.billForm = billForm;
            LoadUnRegisterDelegate();
        }

        #region 自定义变量
        /// <summary>
        /// Stays null until the constructor assigns it; SetControl, SetLocation and every async
        /// callback read it.
        /// </summary>
        BillForm billForm = null;
        /// <summary>
        /// Stays null until InitUnRegisterBillQueryColumnInfo runs; the save-layout menu item
        /// writes back through it.
        /// </summary>
        IniFile unRegisterBillQueryIniFile = null;
        /// <summary>
        /// Keyed by column name; its keys decide which DataTable columns exist and which show/hide
        /// menu items are built. It is empty until InitUnRegisterBillQueryColumnInfo fills it.
        /// </summary>
        Dictionary<string, ColItemInfoVO> dictUnRegisterBillQueryColumnInfo = new Dictionary<string, ColItemInfoVO>();
        UnRegisterBillQueryService unRegisterBillQueryService = new UnRegisterBillQueryService();
        RegisterBillService registerBillService = new RegisterBillService();
        GetSelectnumQueryService getSelectnumQueryService = new GetSelectnumQueryService();
        /// <summary>
        /// Holds the last DataSet built by GetUnRegisterBillDataSet; it is replaced on every
        /// successful fill.
        /// </summary>
        DataSet unRegisterBillDataSet = null;//未注册货物信息
        /// <summary>
        /// Compared case-insensitively: only "desc" maps to IsAscDesc = 1; the header click handler
        /// toggles it between "asc" and "desc".
        /// </summary>
        string sortDirect = "ASC";
        /// <summary>
        /// Sent as SortFiled with each query until a header click replaces it with the column's
        /// SortField from the dictionary.
        /// </summary>
        string sortField = "BII";
        /// <summary>
        /// Index of the last clicked header, used only to draw the sort arrow.
        /// </summary>
        int ColumnHeaderIndex = -1;
        /// <summary>
        /// Set by the operations-column click before registering, splitting or applying;
        /// RegisterBillResult reads it to name the bill in its messages.
        /// </summary>
        long curBillID = 0;
        /// <summary>
        /// Starting at DateTime.MinValue makes the first query click always pass the throttle in
        /// btnQuery_Click.
        /// </summary>
        private DateTime buttonLastTime = DateTime.MinValue;

        /// <summary>
        /// Row values are captured here before the async select-number query because
        /// GetSelectnumInfo runs later and copies them into the dialog.
        /// </summary>
        private string BillID = String.Empty;

        private string BreedName = String.Empty;

        private string WarehouseID = String.Empty;
        #endregion

        #region 函数列表
        #region 页面函数
        /// <summary>
        /// 新增仓单选号委托事件,获取选号信息
        /// </summary>
        private void LoadUnRegisterDelegate()
        {
            // The menu is attached to the inner grid dgvDefine, so right-clicks on the rows open
            // it.
            dgvUnRegisterBill.dgvDefine.ContextMenuStrip = contextMenuStripUnRegisterBill;
            // The paging control raises these events; each handler adjusts PageIndex and then
            // re-queries the server.
            this.dgvUnRegisterBill.FirstPage_Clicks += new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.FirstPage_Click(FirstPageClick);
            this.dgvUnRegisterBill.LastPage_Clicks += new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.LastPage_Click(LastPageClick);
            this.dgvUnRegisterBill.NextPage_Clicks += new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.NextPage_Click(NextPageClick);
            this.dgvUnRegisterBill.EndPage_Clicks += new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.EndPage_Click(EndPageClick);
            this.dgvUnRegisterBill.Go_Clicks += new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.Go_Click(GoClick);
            // Cell events are hooked on dgvDefine, not on the paging wrapper, because they carry
            // row and column indexes.
            this.dgvUnRegisterBill.dgvDefine.CellMouseLeave += new DataGridViewCellEventHandler(dgvUnRegisterBill_CellMouseLeave);
            this.dgvUnRegisterBill.dgvDefine.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvUnRegisterBill_CellMouseMove);
            this.dgvUnRegisterBill.dgvDefine.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvUnRegisterBill_CellMouseClick);
            this.dgvUnRegisterBill.dgvDefine.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvUnRegisterBill_ColumnHeaderMouseClick);
            this.dgvUnRegisterBill.dgvDefine.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvUnRegisterBill_CellMouseDoubleClick);
        }

        /// <summary>
        /// 注册仓单选号事件委托
        /// </summary>
        void dgvUnRegisterBill_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // An empty grid has nothing to read, so a double-click is ignored.
            if (dgvUnRegisterBill.dgvDefine.Rows.Count == 0)
            {
                return;
            }
            // Only a left double-click on a data row (RowIndex -1 is the header) whose raw select
            // flag is "0" opens select-number; the string compare works because the Value column
            // stores the unconverted flag.
            if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["IsEnableSelectIDValue"].Value.ToString() == "0")
            {
                // Stored in fields rather than passed along, since the async result arrives in a
                // different method.
                BillID = dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["BillID"].Value.ToString();
                BreedName = dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["BreedName"].Value.ToString();
                WarehouseID = dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["WarehouseID"].Value.ToString();
                // Same path as a click on the last column in dgvUnRegisterBill_CellMouseClick.
                GetSelectnum(BillID);
            }
        }

        /// <summary>
        /// 获取选号信息
        /// </summary>
        void GetSelectnum(string billID)
        {
            // A new service instance is created per request instead of reusing the field.
            getSelectnumQueryService = new GetSelectnumQueryService();
            GetSelectnumConditionVO vo = new GetSelectnumConditionVO();
            // The service takes the ID as a long; the string comes from the BillID cell.
            vo.BilID = ConvertType.StrToLong(billID);
            // Runs when the service answers; it does not touch controls itself but forwards to
            // GetSelectnumInfo on the UI thread.
            WaitCallback callback = new WaitCallback(GetSelectnumCallback);//回调函数
            getSelectnumQueryService.GetSelectnumByAsync(vo, callback);
        }

        /// <summary>
        /// 查询所选号异步回调函数
        /// </summary>
        void GetSelectnumCallback(object o)
        {
            try
            {
                SendOrPostCallback backupDelegate = new SendOrPostCallback(GetSelectnumInfo);
                // Send blocks until GetSelectnumInfo finishes on the UI thread, so the modal
                // dialog opens there; any exception from it is caught and logged below.
                billForm.synchronizationContest.Send(backupDelegate, o);
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询所选号回调出错： " + e.Message);
            }
        }

        /// <summary>
        /// 查询选号信息
        /// </summary>
        void GetSelectnumInfo(object o)
        {
            // The "as" cast yields null both for a null result and for an object of another type,
            // and both cases fall into the generic failure message.
            GetSelectnumQueryResultVO getSelectnumQuery = o as GetSelectnumQueryResultVO;
            if (getSelectnumQuery == null)
            {
                MyMessageBox.Show("查询所选号失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                return;
            }
            // A negative RetCode means the server refused; its RetMessage is appended to the
            // message.
            if (getSelectnumQuery.RetCode < 0)
            {
                MyMessageBox.Show("查询所选号失败:" + getSelectnumQuery.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                return;
            }
            // The dialog gets the returned SelectNumber plus the row values captured at click
            // time.
            DialogForm.BillSelectnumMessage billSelectnumMessage = new DialogForm.BillSelectnumMessage(billForm, getSelectnumQuery.SelectNumber);
            billSelectnumMessage.BillID = this.BillID;
            billSelectnumMessage.BreedName = this.BreedName;
            billSelectnumMessage.WarehouseID = this.WarehouseID;
            billSelectnumMessage.ShowDialog();
        }

        /// <summary>
        /// 加载控件
        /// </summary>
        private void UnRegisterBillQuery_Load(object sender, EventArgs e)
        {
            // Overrides the designer's 10 rows per page before any query is issued, so every
            // request asks for 40.
            dgvUnRegisterBill.NumPerPage = 40;
            // Resource text replaces the designer's hard-coded captions; only the label and query
            // button are localized here.
            SetControlText();//设置控件显示文字
            SetColor();//设置控件颜色样式
            SetFont();//设置控件的字体
            SetLocation();//设置位置
            DataGridViewHandle.SetDgvStyle(dgvUnRegisterBill);
        }

        /// <summary>
        /// 设置控件显示文字
        /// </summary>
        private void SetControlText()
        {
            labBillID.Text = ReaderResourceObject.GetResourceString("BillID");
            btnQuery.Text = ReaderResourceObject.GetResourceString("SearchNow");
        }

        /// <summary>
        /// 设置控件颜色样式
        /// </summary>
        private void SetColor()
        {
            //设置textbox控件的颜色
            txtBillID.BackColor = SysColors.TextBoxBackColor;
            // Colours come from the shared SysColors scheme so the control follows the application
            // skin.
            txtBillID.ForeColor = SysColors.ForeColor;
            txtBillID.BorderColor = SysColors.TextBoxBorderColor;
            // Hover and pressed colours are set on FlatAppearance because the designer gives the
            // buttons a flat style.
            btnQuery.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnQuery.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            //设置按钮的样式
            btnQuery.BackColor = SysColors.SelectButtonBackColor;
            btnQuery.ForeColor = SysColors.ButtonForeColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.ForeColor = SysColors.ButtonForeColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            this.BackColor = SysColors.BackColor;
            this.ForeColor = SysColors.ForeColor;
        }

        /// <summary>
        /// 设置控件的字体
        /// </summary>
        private void SetFont()
        {
            // Label and text box use the larger font; the two buttons use the smaller one.
            labBillID.Font = BillFont.SixTeenFont;
            this.txtBillID.Font = BillFont.SixTeenFont;
            this.btnQuery.Font = BillFont.FourTeenFont;
            this.btnReset.Font = BillFont.FourTeenFont;
        }

        /// <summary>
        /// 设置控件的属性
        /// </summary>
        private void SetControl(System.Windows.Forms.Control control)
        {
            // Both lookups must succeed; if the form has no rectangle for this control or for this
            // child, the designer layout is left unchanged.
            if (billForm.ControlsRectangle.ContainsKey("UnRegisterBillQuery") && billForm.ControlsRectangle["UnRegisterBillQuery"].ContainsKey(control.Name))
            {
                // Copies X, Y, Width and Height of the stored rectangle onto the control.
                control.Location = new System.Drawing.Point(billForm.ControlsRectangle["UnRegisterBillQuery"][control.Name].X, billForm.ControlsRectangle["UnRegisterBillQuery"][control.Name].Y);
                control.Size = new System.Drawing.Size(billForm.ControlsRectangle["UnRegisterBillQuery"][control.Name].Width, billForm.ControlsRectangle["UnRegisterBillQuery"][control.Name].Height);
            }
        }

        /// <summary>
        /// 设置控件的坐标
        /// </summary>
        private void SetLocation()
        {
            // Stored rectangles are applied first so the vertical alignment below works from the
            // final sizes.
            SetControl(labBillID);
            SetControl(txtBillID);
            SetControl(btnQuery);
            SetControl(pnlFilter);
            SetControl(btnReset);
            // The text box and both buttons are re-aligned vertically against the label through
            // FormStyleConfig.CalculateY, each using its own height; X stays as set above.
            this.txtBillID.Location = new Point(txtBillID.Location.X, FormStyleConfig.CalculateY(this.labBillID, txtBillID.Height));
            this.btnQuery.Location = new Point(btnQuery.Location.X, FormStyleConfig.CalculateY(this.labBillID, btnQuery.Height));
            this.btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(this.labBillID, btnReset.Height));
            // Unlike SetControl this indexes ControlsRectangle without checking, so both the
            // "UnRegisterBillQuery" and "dgvUnRegisterBill" entries must exist or the indexer
            // throws KeyNotFoundException.
            this.dgvUnRegisterBill.Location = new Point(billForm.ControlsRectangle["UnRegisterBillQuery"]["dgvUnRegisterBill"].X, billForm.ControlsRectangle["UnRegisterBillQuery"]["dgvUnRegisterBill"].Y);
        }

        #region 按钮响应函数
        /// <summary>
        /// 首页点击响应函数
        /// </summary>
        private void FirstPageClick(object sender, EventArgs e)
        {
            // Pages are numbered from 1.
            dgvUnRegisterBill.PageIndex = 1;
            QueryUnRegisterBill();
        }

        /// <summary>
        /// 上一页点击响应函数
        /// </summary>
        private void LastPageClick(object sender, EventArgs e)
        {
            // Handles the previous-page button: it steps back and clamps at 1, so from page 1 it
            // re-queries page 1.
            dgvUnRegisterBill.PageIndex--;
            if (this.dgvUnRegisterBill.PageIndex <= 0)
            {
                this.dgvUnRegisterBill.PageIndex = 1;
            }
            QueryUnRegisterBill();
        }

        /// <summary>
        /// 下一页点击响应函数
        /// </summary>
        private void NextPageClick(object sender, EventArgs e)
        {
            // Steps forward first and undoes the step if it passed PageCount; e.g. on page 3 of 3
            // the index becomes 4, is reset to 3, a message shows and no query is sent.
            this.dgvUnRegisterBill.PageIndex++;
            if (this.dgvUnRegisterBill.PageIndex > this.dgvUnRegisterBill.PageCount)
            {
                this.dgvUnRegisterBill.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                return;
            }
            QueryUnRegisterBill();
        }

        /// <summary>
        /// 末页点击响应函数
        /// </summary>
        private void EndPageClick(object sender, EventArgs e)
        {
            // Jumps straight to PageCount and queries that page.
            this.dgvUnRegisterBill.PageIndex = this.dgvUnRegisterBill.PageCount;
            QueryUnRegisterBill();
        }

        /// <summary>
        /// 转到指定页点击响应函数
        /// </summary>
        private void GoClick(object sender, EventArgs e)
        {
            //取得转到指定页的页数
            if (ConvertType.StrToLong(dgvUnRegisterBill.SearchPage) == -1)
            {
                // The code treats -1 from ConvertType.StrToLong as input that is not a number.
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                return;
            }
            // The current index is remembered so an out-of-range target can be undone.
            long curPageIndex = this.dgvUnRegisterBill.PageIndex;
            this.dgvUnRegisterBill.PageIndex = ConvertType.StrToLong(dgvUnRegisterBill.SearchPage);
            // e.g. with PageCount 5, typing 8 restores the previous page, shows a message and
            // sends no query.
            if (dgvUnRegisterBill.PageIndex > this.dgvUnRegisterBill.PageCount)
            {
                dgvUnRegisterBill.PageIndex = curPageIndex;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                return;
            }
            QueryUnRegisterBill();
        }
        #endregion

        /// <summary>
        /// 初始化未注册货物信息查询部分需要显示或者隐藏的列信息
        /// </summary>
        internal void InitUnRegisterBillQueryColumnInfo()
        {
            // The path is the application base directory plus
            // BillModule/Config/BillItems/UnRegisterBill.ini.
            unRegisterBillQueryIniFile = new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, "BillModule/Config/BillItems/", "UnRegisterBill.ini"));
            // Every key/value pair of the [UnRegisterBill] section is read; DataGridViewHandle
            // turns them into column settings.
            Dictionary<string, string> dictUnRegisterBill = unRegisterBillQueryIniFile.GetAllKeyValue("UnRegisterBill");
            this.dictUnRegisterBillQueryColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dictUnRegisterBill);
            // Creates the grid's columns from the same dictionary that later shapes the DataTable,
            // so the grid columns and table columns share names.
            DataGridViewHandle.InitDataGridViewColumn(this.dgvUnRegisterBill.dgvDefine, this.dictUnRegisterBillQueryColumnInfo);
        }

        /// <summary>
        /// 初始化未注册货物上下文菜单栏
        /// </summary>
        public void InitUnRegisterBillContextMenuStrip()
        {
            try
            {
                // Builds the right-click menu: a "ShowItems" submenu with one checkable entry per
                // column, a save-layout item, and an export submenu. Each call appends another
                // full set of items, so it is meant to run once, after
                // InitUnRegisterBillQueryColumnInfo.
                ToolStripMenuItem itemUnRegisterBillShowItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                this.contextMenuStripUnRegisterBill.Items.Add(itemUnRegisterBillShowItem);
                foreach (string strItemKey in this.dictUnRegisterBillQueryColumnInfo.Keys)
                {
                    ColItemInfoVO item = dictUnRegisterBillQueryColumnInfo[strItemKey];
                    // Columns with DisplayType 2 get no entry; DisplayType 0 starts checked and
                    // any other value starts unchecked.
                    if (item.DisplayType != 2)
                    {
                        // The fourth argument sets the item's Name to the column key, which lets
                        // the shared click handler tell which column was toggled.
                        ToolStripMenuItem itemUnRegisterBill = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(strItemKey), null, null, strItemKey);
                        itemUnRegisterBillShowItem.DropDownItems.Add(itemUnRegisterBill);
                        if (item.DisplayType == 0)
                        {
                            itemUnRegisterBill.Checked = true;
                        }
                        else
                        {
                            itemUnRegisterBill.Checked = false;
                        }
                        itemUnRegisterBill.Click += new EventHandler(UnRegisterBillStripMenuItems_Click);
                    }
                }

                // The save item persists the current column layout back to the ini file.
                ToolStripMenuItem itemUnRegisterBillSave = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                this.contextMenuStripUnRegisterBill.Items.Add(itemUnRegisterBillSave);
                itemUnRegisterBillSave.Click += new EventHandler(SaveUnRegisterBillPlotF5_Click);
                ToolStripMenuItem itemUnRegisterBillExcelExport = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                this.contextMenuStripUnRegisterBill.Items.Add(itemUnRegisterBillExcelExport);
                // The export submenu has a single entry, named "XLS".
                ToolStripMenuItem itemUnRegisterBillToX = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                itemUnRegisterBillExcelExport.DropDownItems.Add(itemUnRegisterBillToX);
                itemUnRegisterBillToX.Click += new EventHandler(UnRegisterBillExport_Click);
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("初始化未注册仓单快捷菜单出错，错误原因：" + e.Message);
            }
        }

        /// <summary>
        /// 未注册货物显示或者隐藏列响应
        /// </summary>
        private void UnRegisterBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // The sender is the clicked menu item; its Name identifies the column to show or hide
            // in the grid and the dictionary.
            DataGridViewHandle.ShowDataGridViewItems(sender, dictUnRegisterBillQueryColumnInfo, dgvUnRegisterBill.dgvDefine);
        }

        /// <summary>
        /// 保存未注册货物表头样式
        /// </summary>
        private void SaveUnRegisterBillPlotF5_Click(object sender, EventArgs e)
        {
            // Writes to the same file and section that InitUnRegisterBillQueryColumnInfo read, so
            // it needs that method to have run first.
            DataGridViewHandle.SaveDataGridViewPlot(this.unRegisterBillQueryIniFile, "UnRegisterBill", this.dictUnRegisterBillQueryColumnInfo, this.dgvUnRegisterBill.dgvDefine);
        }

        /// <summary>
        /// 未注册货物Excel导出响应函数
        /// </summary>
        private void UnRegisterBillExport_Click(object sender, EventArgs e)
        {
            // Exports the grid's current contents, which is the filtered current page.
            DataGridViewHandle.DataGridViewToExcel(this.dgvUnRegisterBill.dgvDefine);
        }

        /// <summary>
        /// 查询未注册仓单
        /// </summary>
        public void QueryUnRegisterBill()
        {
            // Paging buttons stay disabled until FillUnRegisterBill enables them after building a
            // DataSet; if the result is null or the DataSet cannot be built they remain disabled.
            dgvUnRegisterBill.DisableBtn();
            WaitCallback callback = new WaitCallback(FillUnRegisterBillCallback);
            UnRegisterBillConditionVO vo = new UnRegisterBillConditionVO();
            vo.CurrentPag = dgvUnRegisterBill.PageIndex;
            // e.g. the initial "ASC" sends IsAscDesc 0; after one header click "desc" sends 1.
            if ("desc".Equals(sortDirect.ToLowerInvariant()))
            {
                vo.IsAscDesc = 1;
            }
            else
            {
                vo.IsAscDesc = 0;
            }
            // Page size and sort field travel with the request; the bill ID text box is not sent
            // and is applied later to the returned rows.
            vo.PagNum = this.dgvUnRegisterBill.NumPerPage;
            vo.SortFiled = sortField;
            // The service is recreated if the field has been cleared.
            if (unRegisterBillQueryService == null)
            {
                unRegisterBillQueryService = new UnRegisterBillQueryService();
            }
            try
            {
                // Only errors thrown while starting the call are caught here; the result arrives
                // later through FillUnRegisterBillCallback.
                unRegisterBillQueryService.QueryUnRegisterBillByAsync(vo, callback);
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询未注册仓单出错，错误原因为：" + e.Message);
            }
        }
        /// <summary>
        /// 查询未注册仓单异步回调函数
        /// </summary>
        private void FillUnRegisterBillCallback(object o)
        {
            SendOrPostCallback backupDelegate = new SendOrPostCallback(FillUnRegisterBill);
            // Marshals the result to the UI thread and waits for FillUnRegisterBill to finish;
            // unlike GetSelectnumCallback, exceptions here are not caught.
            this.billForm.synchronizationContest.Send(backupDelegate, o);
        }
        /// <summary>
        /// 填充未注册货物dgvUnRegisterBill中的数据
        /// </summary>
        /// <param name="o"></param>
        public void FillUnRegisterBill(object o)
        {
            // A null result leaves the grid and buttons unchanged.
            if (o == null)
            {
                return;
            }
            try
            {
                // A result of any other type makes this cast throw, which is caught and logged
                // below.
                List<UnRegisterBillCollectionVO> unRegisterBillInfoList = (List<UnRegisterBillCollectionVO>)o;
                // Returns null when building fails; the grid is then left as it was.
                unRegisterBillDataSet = GetUnRegisterBillDataSet(unRegisterBillInfoList, this.dictUnRegisterBillQueryColumnInfo);
                if (unRegisterBillDataSet != null)
                {
                    this.dgvUnRegisterBill.EnableBtn();
                    // The bill ID filter narrows only the rows of the page just fetched, not the
                    // server-side total.
                    string sqlWhere = GetUnRegisterBillSql();
                    // The row filter goes to DataGridViewHandle.DataTableSort together with
                    // "BillID" and "Desc", and the returned table's DefaultView is bound below.
                    var tmpdt = DataGridViewHandle.DataTableSort(unRegisterBillDataSet.Tables["UnRegisterBillTable"], sqlWhere, "BillID", "Desc");
                    // TotalCount comes from the shared BillMemoryData value, not from the list's
                    // count, so paging depends on that value being current.
                    this.dgvUnRegisterBill.TotalCount = BillMemoryData.GetInstance().UnRegisterBilltotalCount;
                    this.dgvUnRegisterBill.DataSource = tmpdt.DefaultView;
                }
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("填充未注册仓单datagrideview出错，错误原因：" + e.Message);
            }
        }
        /// <summary>
        /// 查询未注册货物SQL
        /// </summary>
        /// <returns></returns>
        private string GetUnRegisterBillSql()
        {
            // Starting with " 1=1 " lets each condition be appended with "and"; with an empty box
            // the filter keeps every row.
            string strfilter = " 1=1 ";
            // Trim is used only for the emptiness test; the untrimmed text goes into the
            // expression.
            if (!string.IsNullOrEmpty(this.txtBillID.Text.Trim()))
            {
                // Single quotes are doubled so they stay inside the string literal, e.g. input
                // 1001 gives " 1=1  and BillID ='1001'".
                strfilter = strfilter + " and BillID ='" + this.txtBillID.Text.Replace("'", "''") + "'";
            }
            return strfilter;
        }
        /// <summary>
        /// 获取未注册货物DataSet
        /// </summary>
        /// <returns></returns>
        private DataSet GetUnRegisterBillDataSet(List<UnRegisterBillCollectionVO> unRegisterBillInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            // Builds a DataSet with a single table, "UnRegisterBillTable", whose columns are
            // exactly the keys of the column dictionary, typed by each entry's DataType.
            DataSet result = new DataSet();
            DataTable dtbl = new DataTable("UnRegisterBillTable");
            try
            {
                // With an empty dictionary the table has no columns and every field below is
                // skipped.
                foreach (string strItemKey in dictOrderColumnInfo.Keys)
                {
                    Type colType = DataGridViewHandle.GetColumnType(dictOrderColumnInfo[strItemKey].DataType);
                    DataColumn col = new DataColumn(strItemKey, colType);
                    dtbl.Columns.Add(col);
                }
                result.Tables.Add(dtbl);
                // Each field is written only if its column exists, so the ini file decides which
                // values reach the grid.
                for (int i = 0; i < unRegisterBillInfoList.Count; i++)
                {
                    UnRegisterBillCollectionVO unRegisterBillCollectionVO = unRegisterBillInfoList[i];
                    DataRow dr = dtbl.NewRow();
                    if (dtbl.Columns.Contains("BillID"))
                    {
                        dr["BillID"] = unRegisterBillCollectionVO.BillID;
                    }
                    if (dtbl.Columns.Contains("BreedName"))
                    {
                        dr["BreedName"] = unRegisterBillCollectionVO.BreedName;
                    }
                    if (dtbl.Columns.Contains("WarehouseID"))
                    {
                        dr["WarehouseID"] = unRegisterBillCollectionVO.WarehouseID;
                    }
                    if (dtbl.Columns.Contains("CommodityQty"))
                    {
                        dr["CommodityQty"] = unRegisterBillCollectionVO.CommodityQty;
                    }
                    // Some names differ between column and record: Unit takes CommodityUnit,
                    // LastAlertTime takes UpdateTime and BillStyleValue takes BillType.
                    if (dtbl.Columns.Contains("Unit"))
                    {
                        dr["Unit"] = unRegisterBillCollectionVO.CommodityUnit;
                    }
                    if (dtbl.Columns.Contains("LastAlertTime"))
                    {
                        dr["LastAlertTime"] = unRegisterBillCollectionVO.UpdateTime;
                    }
                    if (dtbl.Columns.Contains("CreateTime"))
                    {
                        dr["CreateTime"] = unRegisterBillCollectionVO.CreateTime;
                    }
                    if (dtbl.Columns.Contains("WarehouseVoucherID"))
                    {
                        dr["WarehouseVoucherID"] = unRegisterBillCollectionVO.WarehouseVoucherID;
                    }
                    // Display text is looked up by resource key built from the raw flag, e.g.
                    // IsEnableSelectID 0 uses the key "EnableSelect0".
                    if (dtbl.Columns.Contains("IsEnableSelectID"))
                    {
                        dr["IsEnableSelectID"] = ReaderResourceObject.GetResourceString("EnableSelect" + unRegisterBillCollectionVO.IsEnableSelectID);
                    }
                    // The raw flag is kept in its own column because the click handlers compare it
                    // with "0".
                    if (dtbl.Columns.Contains("IsEnableSelectIDValue"))
                    {
                        dr["IsEnableSelectIDValue"] = unRegisterBillCollectionVO.IsEnableSelectID;
                    }
                    if (dtbl.Columns.Contains("BillStyle"))
                    {
                        dr["BillStyle"] = ReaderResourceObject.GetResourceString("BillStyle" + unRegisterBillCollectionVO.BillType);
                    }
                    if (dtbl.Columns.Contains("BillStyleValue"))
                    {
                        dr["BillStyleValue"] = unRegisterBillCollectionVO.BillType;
                    }
                    // The operation icon is loaded from the current skin folder and resized for
                    // every row.
                    if (dtbl.Columns.Contains("Operation"))
                    {
                        dr["Operation"] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Operation1.png"));
                    }
                    // Rows that allow select-number (flag 0) get the CheckID icon; others get a
                    // transparent image so the cell looks empty.
                    if (dtbl.Columns.Contains("CheckID"))
                    {
                        if (unRegisterBillCollectionVO.IsEnableSelectID == 0)
                        {
                            dr["CheckID"] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/CheckID.png"));
                        }
                        else
                        {
                            dr["CheckID"] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png"));
                        }
                    }
                    dtbl.Rows.Add(dr);
                }
                // Any exception while building drops the whole result, is logged, and null is
                // returned so FillUnRegisterBill skips the update.
                return result;
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取未注册仓单dataset出错，错误原因：" + e.Message);
                return null;
            }
        }
        #endregion

        #region 事件函数
        /// <summary>
        /// 注册仓单
        /// </summary>
        private void RegisterBill(long billID)
        {
            // Sends a registration request for one bill; the reply comes back through
            // FillRegisterBillCallback.
            WaitCallback callback = new WaitCallback(FillRegisterBillCallback);
            RegisterBillConditionVO vo = new RegisterBillConditionVO();
            vo.BillID = billID;
            // The service is recreated if the field has been cleared, as in QueryUnRegisterBill.
            if (registerBillService == null)
            {
                registerBillService = new RegisterBillService();
            }
            try
            {
                registerBillService.RegisterBillByAsync(vo, callback);
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("仓单注册出错，错误原因为：" + e.Message);
            }
        }

        private void FillRegisterBillCallback(object o)
        {
            SendOrPostCallback backupDelegate = new SendOrPostCallback(RegisterBillResult);
            // Runs RegisterBillResult on the UI thread and waits for it.
            this.billForm.synchronizationContest.Send(backupDelegate, o);
        }
        private void RegisterBillResult(object o)
        {
            try
            {
                // A result of another type throws on this cast and ends in the log below.
                RegisterBillResponseVO vo = (RegisterBillResponseVO)o;
                // A non-negative RetCode counts as success.
                if (vo != null && vo.Result.RetCode >= 0)
                {
                    // The bill is named through curBillID, the field set by the click that started
                    // the registration.
                    MyMessageBox.Show(ReaderResourceObject.GetResourceString("BillID") + curBillID + ReaderResourceObject.GetResourceString("RegisterSuccess"), ReaderResourceObject.GetResourceString("Reminder"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information, BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                    // A registered bill is no longer unregistered, so the page is reloaded.
                    QueryUnRegisterBill();
                }
                else
                {
                    MyMessageBox.Show(ReaderResourceObject.GetResourceString("BillID") + curBillID + ReaderResourceObject.GetResourceString("RegisterFailure") + ":" + vo.Result.RetMessage, ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Error, BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon);
                }
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("仓单注册出错：" + e.Message);
            }
        }
        /// <summary>
        /// 查询按钮事件(查询未注册仓单)
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Throttles queries: e.g. with ButtonRefreshTime 3000, a click 1200 ms after the last
            // accepted one is refused with a message.
            if ((DateTime.Now - buttonLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                QueryUnRegisterBill();//查询未注册仓单
                // Only accepted clicks move the timestamp, so refused clicks do not extend the
                // wait.
                buttonLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, this.billForm.Icon);
            }
        }

        /// <summary>
        /// datagridview鼠标移除cell响应
        /// </summary>
        private void dgvUnRegisterBill_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The last two columns are the clickable ones in dgvUnRegisterBill_CellMouseClick;
            // leaving one of their data cells restores the arrow cursor.
            if ((e.ColumnIndex == dgvUnRegisterBill.dgvDefine.Columns.Count - 1 && e.RowIndex >= 0) || (e.ColumnIndex == dgvUnRegisterBill.dgvDefine.Columns.Count - 2 && e.RowIndex >= 0))
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// datagridview鼠标移动响应
        /// </summary>
        private void dgvUnRegisterBill_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Shows a hand over data cells of the last two columns and an arrow anywhere else; the
            // cursor is set on this user control.
            if ((e.ColumnIndex == dgvUnRegisterBill.dgvDefine.Columns.Count - 1 && e.RowIndex >= 0) || (e.ColumnIndex == dgvUnRegisterBill.dgvDefine.Columns.Count - 2 && e.RowIndex >= 0))
            {
                Cursor = Cursors.Hand;
            }
            else
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// datagridview单击操作按钮事件响应
        /// </summary>
        private void dgvUnRegisterBill_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A click on the last column of a row whose raw flag is "0" starts the same
            // select-number flow as a double-click.
            if (e.ColumnIndex == dgvUnRegisterBill.dgvDefine.Columns.Count - 1 && e.RowIndex >= 0 && dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["IsEnableSelectIDValue"].Value.ToString() == "0")
            {
                BillID = dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["BillID"].Value.ToString();
                BreedName = dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["BreedName"].Value.ToString();
                WarehouseID = dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["WarehouseID"].Value.ToString();
                GetSelectnum(BillID);
            }
            // The second-to-last column holds three actions side by side, chosen by where in the
            // cell the click falls.
            if (e.ColumnIndex == dgvUnRegisterBill.dgvDefine.Columns.Count - 2 && e.RowIndex >= 0)
            {
                // e.X is relative to the cell; e.g. with width 120 the zones are X < 30 register,
                // 30 < X < 60 split and X > 60 out-of-warehouse apply, while X of exactly 30 or 60
                // does nothing because integer division gives exact borders.
                int operationWidth = dgvUnRegisterBill.dgvDefine.Columns[this.dgvUnRegisterBill.dgvDefine.ColumnCount - 2].Width;
                // Stored in the field before branching so RegisterBillResult can name the bill
                // later.
                curBillID = ConvertType.StrToLong(dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["BillID"].Value.ToString());
                // Registration goes ahead only after the user confirms with OK.
                if (e.X < operationWidth / 4)
                {
                    //注册仓单
                    if (MyMessageBox.Show("确认要注册" + curBillID + "号仓单吗？", "注册仓单确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as Icon) == DialogResult.OK)
                    {
                        RegisterBill(curBillID);//注册仓单
                    }
                }
                else if (e.X > operationWidth / 4 && e.X < operationWidth / 2)
                {
                    double qty = ConvertType.StrToDouble(dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["CommodityQty"].Value.ToString());
                    short isEnableSelectID = ConvertType.StrToShort(dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["IsEnableSelectIDValue"].Value.ToString());
                    // Bills that allow select-number (flag 0) need a quantity above 1 to split,
                    // e.g. quantity 1 is refused.
                    if (isEnableSelectID == 0 && qty <= 1)
                    {
                        MyMessageBox.Show("支持选号的仓单，拆单最小数量应大于1", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, this.billForm.Icon);
                        return;
                    }
                    // Bills with flag 1 only need a positive quantity.
                    if (isEnableSelectID == 1 && qty <= 0)
                    {
                        MyMessageBox.Show("该仓单商品数量为:" + qty + "，不能拆单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, this.billForm.Icon);
                        return;
                    }
                    //未注册仓单拆单
                    short billType = ConvertType.StrToShort(dgvUnRegisterBill.dgvDefine.Rows[e.RowIndex].Cells["BillStyleValue"].Value.ToString());
                    // The dialog receives the bill ID, quantity, select flag and raw bill type
                    // read from the row.
                    DialogForm.SplitBillForm splitBillForm = new BillView.DialogForm.SplitBillForm(this.billForm);
                    splitBillForm.BillID = curBillID;
                    splitBillForm.Qty = qty;
                    splitBillForm.IsEnableSelectID = isEnableSelectID;
                    splitBillForm.BillType = billType;
                    splitBillForm.ShowDialog();
                    // The page is reloaded only if the dialog reports a completed action through
                    // IsButtonOKOrCancel.
                    if (splitBillForm.IsButtonOKOrCancel)
                    {
                        QueryUnRegisterBill();
                    }
                }
                else if (e.X > operationWidth / 2)
                {
                    //出库申请
                    DialogForm.OutApplyForm outApplyForm = new BillView.DialogForm.OutApplyForm(billForm);
                    // Out-of-warehouse apply needs only the bill ID; the page is reloaded on the
                    // same IsButtonOKOrCancel condition.
                    outApplyForm.BillID = curBillID;
                    outApplyForm.ShowDialog();
                    if (outApplyForm.IsButtonOKOrCancel)
                    {
                        QueryUnRegisterBill();
                    }
                }
            }
        }

        /// <summary>
        /// 单击datagridview中的列头进行排序时响应函数
        /// </summary>
        private void dgvUnRegisterBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is done on the server by re-querying the current page with the new field and
            // direction.
            this.ColumnHeaderIndex = e.ColumnIndex;
            // The column's display name is mapped to the server's sort field through the
            // dictionary.
            this.sortField = GetSortColumnName(dgvUnRegisterBill.dgvDefine.Columns[e.ColumnIndex].Name);
            // The direction flips on every header click, whichever column is clicked, e.g. "ASC"
            // becomes "desc" on the first click.
            this.sortDirect = this.sortDirect.ToLowerInvariant() == "asc" ? "desc" : "asc";
            QueryUnRegisterBill();
            // The arrow is drawn right away, before the async query returns.
            DataGridViewHandle.SortArrows(dgvUnRegisterBill, this.ColumnHeaderIndex, this.sortDirect);
        }

        /// <summary>
        /// 获取排序的字段名称
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        protected string GetSortColumnName(string columnName)
        {
            try
            {
                // A column missing from the dictionary throws KeyNotFoundException, which is
                // caught below.
                return this.dictUnRegisterBillQueryColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                // The empty string returned then becomes the SortFiled of the next query.
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                return "";
            }
        }
        /// <summary>
        /// 重置按钮点击事件
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // With an empty box there is nothing to reset, so no query is sent.
            if (!string.IsNullOrEmpty(txtBillID.Text))
            {
                txtBillID.Text = string.Empty;
                QueryUnRegisterBill();
            }
        }

        private void txtBillID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are let through; any other typed character is marked
            // handled and dropped.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
                e.Handled = true;
        }
        #endregion
        #endregion

    }
}
