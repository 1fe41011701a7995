/*
 * Shows split-bill records in three tabs, each with a paged grid whose columns come from an INI
 * file. Every query follows the same path: a QueryX method builds a SpearateBillQueryConditonVO
 * from the grid's page, page size and sort state plus a fixed BillState, and passes it to
 * SpearateBillQueryService with a WaitCallback. That callback runs a FillX method through the
 * parent BillForm's synchronizationContest, and FillX turns the reply into a DataTable, filters it
 * by the typed bill ID and binds it. Paging buttons, header clicks, the throttled search button,
 * reset and tab switches all end in those QueryX methods. InitSplitBillColumnInfo is internal and
 * never called from this class; until it runs, the column dictionaries are empty and built tables
 * have no columns. SplitBillDataSet and LastReFreshTime are shared by all tabs, while sort state,
 * refresh flags and button timestamps are kept per tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BillService.VO;
using BillView.Library;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using BillService.Service;
using BillService;
using BillProtocol.Zenvovel.VO;
using UtilFile.INI;
using BillView.VO;
using BillProtocol.Zenvovel;
using SYSCommon.Library;
using UtilCommon;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SpearateBillCollectionVO = BillProtocol.Zenvovel.VO.BillResultCollectionVO.SpearateBillCollectionVO;



namespace BillView.MyControl
{
    public partial class SplitBillQuery : UserControl
    {
        #region 变量

        /// <summary>
        /// 已拆仓单查询status
        /// </summary>
        bool alreadySplitBillRefresh = true;

        /// <summary>
        /// 已拆仓单配置文件
        /// </summary>
        private IniFile alreadySplitBillQueryIniFile;

        /// <summary>
        /// 已拆仓单的列表信息
        /// </summary>
        private Dictionary<string, ColItemInfoVO> dictAlreadySplitBillColumnInfo = new Dictionary<string, ColItemInfoVO>();

        ///<summary>
        /// 拆单已拆仓单相关消息服务
        ///</summary>
        SpearateBillQueryService spearateBillQueryService = new SpearateBillQueryService();

        /// <summary>
        /// 拆单查询响应使用的数据集
        /// </summary>
        DataSet SplitBillDataSet;

        /// <summary>
        /// 已拆仓单dataGridView排序的方向
        /// </summary>
        string sortDirectAlreadySplitBill = "ASC";

        /// <summary>
        /// 已拆仓单dataGridView排序的字段
        /// </summary>
        string sortFieldAlreadySplitBill = "DBII";

        /// <summary>
        /// 已拆仓单查询DataGridView的列索引
        /// </summary>
        int alreadySplitColumnIndex = -1;

        /// <summary>
        /// 上次点击按钮的时间---已拆仓单
        /// </summary>
        private DateTime buttonAlreadySplitBillLastTime = DateTime.MinValue;

        /// <summary>
        /// 拆单申请中查询status
        /// </summary>
        bool splitBillApplyRefresh = true;

        /// <summary>
        /// 拆单申请中的配置文件
        /// </summary>
        private IniFile splitBillApplyQueryIniFile;

        /// <summary>
        /// 拆单申请中的仓单列表信息
        /// </summary>
        private Dictionary<string, ColItemInfoVO> dictSplitBillApplyColumnInfo = new Dictionary<string, ColItemInfoVO>();

        /// <summary>
        /// 拆单申请中dataGridView排序的方向
        /// </summary>
        string sortDirectSplitBillApply = "ASC";

        /// <summary>
        /// 拆单申请中dataGridView排序的字段
        /// </summary>
        string sortFieldSplitBillApply = "DBII";

        /// <summary>
        /// 拆单申请中查询DataGridView的列索引
        /// </summary>
        int ApplyColumnHeaderIndex = -1;

        /// <summary>
        /// 上次点击按钮的时间---拆单申请中
        /// </summary>
        private DateTime buttonSplitBillApplyLastTime = DateTime.MinValue;

        /// <summary>
        /// 拆单失败查询status
        /// </summary>
        bool splitBillFailueRefresh = true;

        /// <summary>
        /// 拆单失败的配置文件
        /// </summary>
        private IniFile splitBillFailueQueryIniFile;

        /// <summary>
        /// 拆单失败仓单列表信息
        /// </summary>
        private Dictionary<string, ColItemInfoVO> dictSplitBillFailueColumnInfo = new Dictionary<string, ColItemInfoVO>();

        /// <summary>
        /// 拆单失败dataGridView排序的方向
        /// </summary>
        string sortDirectSplitBillFailue = "ASC";

        /// <summary>
        /// 拆单失败dataGridView排序的字段
        /// </summary>
        string sortFieldSplitBillFailue = "DBII";

        /// <summary>
        /// 拆单失败查询DataGridView的列索引
        /// </summary>
        int SplitBillFailueColumnIndex = -1;

        /// <summary>
        /// 上次点击按钮的时间--拆单失败
        /// </summary>
        private DateTime buttonSplitBillFailueLastTime = DateTime.MinValue;

        /// <summary>
        /// BillForm父vindows对象
        ///</summary>
        private BillForm billForm;

        /// <summary>
        ///最近刷新时间
        /// </summary>
        internal DateTime LastReFreshTime = DateTime.Now;

        #endregion 变量


        #region 构造方法
        /// <summary>
        /// Takes the hosting BillForm, whose ControlsRectangle layout table, synchronizationContest
        /// and Icon are used later by SetLocation, the fill callbacks and the message boxes.
        /// </summary>
        public SplitBillQuery(BillForm billForm)
        {
            // InitializeComponent has to come first: LoadDelegate attaches handlers to the grids
            // and context menus it creates, and those fields are null before it runs.
            InitializeComponent();
            this.billForm = billForm;
            // Only events are wired here. Columns and menu entries wait for
            // InitSplitBillColumnInfo, and no query runs until a tab refresh, search, reset,
            // paging action or sort click.
            LoadDelegate();
        }
        #endregion

        #region 加载事件

        /// <summary>
        /// Runs when the control is loaded; it only sizes, styles and lays out controls and sends
        /// no query.
        /// </summary>
        private void SplitBillQuery_Load(object sender, EventArgs e)
        {           
           
            // 设置每页条数
            dgvAlreadySplitBill.NumPerPage = 40;
            // Page size 40 replaces the designer value of 10 for all three grids. Each QueryX
            // copies NumPerPage into PagNum, so every request asks the server for 40 rows per
            // page.
            dgvSplitBillApply.NumPerPage = 40;
            dgvSplitBillFailue.NumPerPage = 40;

            // The order is texts, colours, fonts, layout, then grid style, so SetLocation reads
            // control heights after SetFont has assigned the fonts.
            SetControlText();
            SetColor();
            SetFont();
            SetLocation();
            // Applies the shared DataGridViewHandle styling to each paged grid.
            SetDateGrideViewStyle();
        }

        #region 设置纬度和控件大小
        /// <summary>
        /// 设置控件大小和纬度
        /// </summary>
        /// <param name="control"></param>
        private void SetControl(Control control)
        {
            // Looks up the entry stored under this control's Name in the "SplitBillQuery" section
            // of the form's layout table. When either key is missing, the location and size from
            // InitializeComponent stay unchanged.
            if (billForm.ControlsRectangle.ContainsKey("SplitBillQuery"))
            {
                if (billForm.ControlsRectangle["SplitBillQuery"].ContainsKey(control.Name))
                {
                    // Location and size come from the same entry. An entry with X 19, Y 10, Width
                    // 53 and Height 12 puts the control at (19, 10) with size 53×12.
                    control.Location = new Point(billForm.ControlsRectangle["SplitBillQuery"][control.Name].X, billForm.ControlsRectangle["SplitBillQuery"][control.Name].Y);
                    control.Size = new Size(billForm.ControlsRectangle["SplitBillQuery"][control.Name].Width, billForm.ControlsRectangle["SplitBillQuery"][control.Name].Height);
                }
            }
        }

        #region 设置窗体控件纬度
        /// <summary>
        /// 设置窗体控件纬度
        /// </summary>
        private void SetLocation()
        {
            //设置纬度和大小
            SetControl(labBillID);
            SetControl(txtBillID);
            SetControl(btnQuery);
            SetControl(tabSplitBill);
            SetControl(btnReset);
            // pnlFilter is set here and again by the loop below. Applying the same entry twice
            // gives the same result.
            SetControl(pnlFilter);
            //输入框和按钮与标签纵向对齐
            txtBillID.Location = new Point(txtBillID.Location.X, FormStyleConfig.CalculateY(labBillID, txtBillID.Height));
            // Only Y is replaced; X keeps the value SetControl configured. These lines must follow
            // the SetControl calls, or the configured Y would overwrite the alignment.
            btnQuery.Location = new Point(btnQuery.Location.X, FormStyleConfig.CalculateY(labBillID, btnQuery.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(labBillID, btnReset.Height));
            //设置excpand控件大小
            tabSplitBill.TabSplit = billForm.ControlsRectangle["SplitBillQuery"]["tabSplitBillItem.Split"].Height;
            // These lookups index the layout table directly, without the ContainsKey checks
            // SetControl uses, so "tabSplitBillItem.Split" and "tabSplitBillItem" must exist under
            // "SplitBillQuery". The header height adds the split assigned just above: a configured
            // height of 28 with a split of 12 gives an ItemSize height of 40.
            tabSplitBill.ItemSize = new Size(billForm.ControlsRectangle["SplitBillQuery"]["tabSplitBillItem"].Width, billForm.ControlsRectangle["SplitBillQuery"]["tabSplitBillItem"].Height + tabSplitBill.TabSplit);
            // Horizontal tab padding is the point size of BillFont.SixTeenFont cast to int, so a
            // fractional size is truncated (10.5 becomes 10). The vertical padding is kept.
            tabSplitBill.Padding = new Point((int)BillFont.SixTeenFont.Size, tabSplitBill.Padding.Y);
            // Covers only the direct children, tabSplitBill and pnlFilter. Because the designer
            // docks tabSplitBill to Fill and pnlFilter to Top, docking still decides their final
            // bounds, except that pnlFilter keeps the configured height.
            foreach (Control control in this.Controls)
            {
                SetControl(control);
            }
        }
        #endregion

        #endregion
        #region 设置字体
        /// <summary>
        /// 设置字体
        /// </summary>
        private void SetFont()
        {
            //载入字体
            this.tabSplitBill.Font = BillFont.SixTeenFont;
            this.labBillID.Font = BillFont.SixTeenFont;
            this.txtBillID.Font = BillFont.SixTeenFont;
            // The two buttons use FourTeenFont; the tab headers, label and text box use
            // SixTeenFont.
            this.btnQuery.Font = BillFont.FourTeenFont;
            this.btnReset.Font = BillFont.FourTeenFont;
        }
        #endregion
        #region 初始化代理
        /// <summary>
        /// 加载代理
        /// </summary>
        private void LoadDelegate()
        {
            // Each method touches only its own grid and menu, so their order does not matter.
            LoadSplitBillApplyDelegate();
            LoadSplitAlreadyDelegate();
            LoadSplitFailueDelegate();
        }

        /// <summary>
        /// Wires the failed tab's five paging events and its header-click sort. The context menu
        /// and header click go on the inner dgvDefine grid, which is also the grid whose columns
        /// the menu handlers show, hide, save and export.
        /// </summary>
        private void LoadSplitFailueDelegate()
        {
            // DataGridView 事件
            dgvSplitBillFailue.FirstPage_Clicks += new MyDataGridViewPage.FirstPage_Click(SplitBillFailueFirstPageClick);
            // LastPage_Clicks goes to the handler that moves back one page; jumping to the final
            // page is the EndPage_Clicks handler.
            dgvSplitBillFailue.LastPage_Clicks += new MyDataGridViewPage.LastPage_Click(SplitBillFailueLastPageClick);
            dgvSplitBillFailue.NextPage_Clicks += new MyDataGridViewPage.NextPage_Click(SplitBillFailueNextPageClick);
            dgvSplitBillFailue.EndPage_Clicks += new MyDataGridViewPage.EndPage_Click(SplitBillFailueEndPageClick);
            dgvSplitBillFailue.Go_Clicks += new MyDataGridViewPage.Go_Click(SplitBillFailueGoClick);
            //快捷菜单
            dgvSplitBillFailue.dgvDefine.ContextMenuStrip = this.contextMenuStripSplitFailue;
            dgvSplitBillFailue.dgvDefine.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvSplitBillFailue_ColumnHeaderMouseClick);
        }

        /// <summary>
        /// Same wiring as the failed tab, for the already-split grid and its menu.
        /// </summary>
        private void LoadSplitAlreadyDelegate()
        {
            // DataGridView 事件
            dgvAlreadySplitBill.FirstPage_Clicks += new MyDataGridViewPage.FirstPage_Click(SplitAlreadyFirstPageClick);
            dgvAlreadySplitBill.LastPage_Clicks += new MyDataGridViewPage.LastPage_Click(SplitAlreadyLastPageClick);
            dgvAlreadySplitBill.NextPage_Clicks += new MyDataGridViewPage.NextPage_Click(SplitAlreadyNextPageClick);
            dgvAlreadySplitBill.EndPage_Clicks += new MyDataGridViewPage.EndPage_Click(SplitAlreadyEndPageClick);
            dgvAlreadySplitBill.Go_Clicks += new MyDataGridViewPage.Go_Click(SplitAlreadyGoClick);
            //快捷菜单
            dgvAlreadySplitBill.dgvDefine.ContextMenuStrip = this.contextMenuStripAlreadySplitBill;
            dgvAlreadySplitBill.dgvDefine.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvAlreadySplitBill_ColumnHeaderMouseClick);
        }

        /// <summary>
        /// Same wiring again, for the apply grid on the first tab page.
        /// </summary>
        private void LoadSplitBillApplyDelegate()
        {

            // DataGridView 事件
            dgvSplitBillApply.FirstPage_Clicks += new MyDataGridViewPage.FirstPage_Click(SplitApplyFirstPageClick);
            dgvSplitBillApply.LastPage_Clicks += new MyDataGridViewPage.LastPage_Click(SplitApplyLastPageClick);
            dgvSplitBillApply.NextPage_Clicks += new MyDataGridViewPage.NextPage_Click(SplitApplyNextPageClick);
            dgvSplitBillApply.EndPage_Clicks += new MyDataGridViewPage.EndPage_Click(SplitApplyEndPageClick);
            dgvSplitBillApply.Go_Clicks += new MyDataGridViewPage.Go_Click(SplitApplyGoClick);
            //快捷菜单
            dgvSplitBillApply.dgvDefine.ContextMenuStrip = this.contextMenuStripSplitBillApply;
            dgvSplitBillApply.dgvDefine.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvSplitBillApply_ColumnHeaderMouseClick);
        }
        #endregion
        #region 设置颜色
        /// <summary>
        /// 设置颜色
        /// </summary>
        private void SetColor()
        {
            //仓单编号
            this.txtBillID.BackColor = SysColors.TextBoxBackColor;
            this.txtBillID.ForeColor = SysColors.ForeColor;
            txtBillID.BorderColor = SysColors.TextBoxBorderColor;

            //选项卡
            for (int i = 0; i < tabSplitBill.TabPages.Count; i++)
            {
                // Each tab page gets the form background colour, which shows in the 3-pixel
                // padding around the docked grid.
                tabSplitBill.TabPages[i].BackColor = SysColors.BackColor;
            }
            tabSplitBill.TabHeaderBackColor = SysColors.TabHeaderBackColor;
            tabSplitBill.TabHeaderSelectedBackColor = SysColors.TabHeaderSelectedBackColor;
            tabSplitBill.TabHeaderForeColor = SysColors.TabHeaderForeColor;
            tabSplitBill.TabTitleSplitColor = SysColors.TabHeaderSplitColor;

            //查询按钮
            btnQuery.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnQuery.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            btnQuery.BackColor = SysColors.SelectButtonBackColor;
            btnQuery.ForeColor = SysColors.ButtonForeColor;

            // The reset button uses the refresh colour set and the search button the select colour
            // set; both use the same button text colour.
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.ForeColor = SysColors.ButtonForeColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            this.BackColor = SysColors.BackColor;
            this.ForeColor = SysColors.ForeColor;
        }
        #endregion
        #region 设置控件名称
        /// <summary>
        /// 设置控件名称
        /// </summary>
        private void SetControlText()
        {
            //控件名称
            this.labBillID.Text = ReaderResourceObject.GetResourceString("BillID");
            // Texts are resource strings looked up by key. btnReset has no entry here, so it keeps
            // the text set in InitializeComponent.
            this.btnQuery.Text = ReaderResourceObject.GetResourceString("SearchNow");
            this.tabAlreadySplitBill.Text = ReaderResourceObject.GetResourceString("AlreadySplitBill");
            this.tabSplitBillApply.Text = ReaderResourceObject.GetResourceString("SplitBillApply");
            this.tabSplitBillFailue.Text = ReaderResourceObject.GetResourceString("SplitBillFailue");
        }
        #endregion
        #region 设置datagridview样式
        /// <summary>
        /// 设置datagridview样式
        /// </summary>
        private void SetDateGrideViewStyle()
        {
            //已拆仓单
            DataGridViewHandle.SetDgvStyle(dgvAlreadySplitBill);
            //拆单申请中
            DataGridViewHandle.SetDgvStyle(dgvSplitBillApply);
            //拆单失败
            DataGridViewHandle.SetDgvStyle(dgvSplitBillFailue);
        }
        #endregion
        #endregion

        #region 初始化拆单仓单列表
        /// <summary>
        /// 初始化拆单仓单详细信息
        /// </summary>
        internal void InitSplitBillColumnInfo()
        {
            // Each column-info load must precede its menu build, because the menu builder iterates
            // the dictionary the load fills; reversed, the column submenu would be empty.
            InitAlreadySplitBillQueryColumnInfo();
            // The menu builders only add items, so calling InitSplitBillColumnInfo a second time
            // appends another full set of entries to each context menu.
            InitAlreadySplitBillContextMenuStrip();
            InitSplitBillApplyQueryColumnInfo();
            InitSplitBillApplyContextMenuStrip();
            InitSplitBillFailueQueryColumnInfo();
            InitSplitBillFailueContextMenuStrip();
        }
        #endregion

        #region 切换标签
        /// <summary>
        /// The bill ID is cleared before refreshing because each fill reads txtBillID when the
        /// reply arrives. Otherwise a filter typed on one tab would hide rows on the next.
        /// </summary>
        private void tabSplitBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtBillID.Text = string.Empty;
            RefreshTabSplitBill();
        }
        /// <summary>
        /// 刷新选项卡
        /// </summary>
        internal void RefreshTabSplitBill()
        {
            // Indices follow the order InitializeComponent adds the pages: 0 is tabSplitBillApply,
            // 1 tabAlreadySplitBill, 2 tabSplitBillFailue. Reordering the pages changes which
            // query each case runs.
            switch (this.tabSplitBill.SelectedIndex)
            {
                case 0:

                    // A tab queries on its first visit, while its flag is still true, or when more
                    // than 5 seconds have passed since LastReFreshTime. That timestamp is shared
                    // by all tabs: switching 3 seconds after any refresh keeps the rows already
                    // bound, while switching after 6 seconds queries again.
                    if (splitBillApplyRefresh || ((System.DateTime.Now - LastReFreshTime).TotalSeconds > 5))
                    {
                        this.QuerySplitBillApply();
                        // The flag is cleared when the query is sent, not when data arrives. A
                        // reply that never comes still suppresses this tab's refresh until the
                        // 5-second window passes.
                        splitBillApplyRefresh = false;
                        this.LastReFreshTime = System.DateTime.Now;

                    }

                    break;
                case 1:
                    //已拆仓单
                    if (alreadySplitBillRefresh || ((System.DateTime.Now - LastReFreshTime).TotalSeconds > 5))
                    {
                        // Same rule for the already-split tab. The method is internal, so the
                        // owning form can also call it to refresh whichever tab is showing.
                        this.QueryAlreadySplitBill();
                        alreadySplitBillRefresh = false;
                        this.LastReFreshTime = System.DateTime.Now;

                    }

                    break;
                case 2:
                    //拆单失败查询
                    if (splitBillFailueRefresh || ((System.DateTime.Now - LastReFreshTime).TotalSeconds > 5))
                    {
                        // Same rule for the failed tab, with its own flag but the shared
                        // timestamp.
                        this.QuerySplitBillFailue();
                        splitBillFailueRefresh = false;
                        this.LastReFreshTime = System.DateTime.Now;

                    }
                    break;
            }
        }

        /// <summary>
        /// Dispatches by tab index to the per-tab throttled search. The refresh flags play no part
        /// here; only each tab's own button timer does.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            switch (this.tabSplitBill.SelectedIndex)
            {
                case 0:
                    this.BtnSplitBillApply();
                    break;
                case 1:
                    this.BtnAlreadySplitBill();
                    break;
                case 2:
                    this.BtnSplitBillFailue();
                    break;
            }
        }
        #endregion

        #region 重置查询条件

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Does nothing when the box is already empty. Otherwise it clears the box and
            // re-queries the current tab without throttling and without changing the page index or
            // sort, so the same page reappears unfiltered.
            if (!string.IsNullOrEmpty(txtBillID.Text))
            {
                txtBillID.Text = string.Empty;
                switch (this.tabSplitBill.SelectedIndex)
                {
                    case 0:
                        this.QuerySplitBillApply();
                        break;
                    case 1:
                        this.QueryAlreadySplitBill();
                        break;
                    case 2:
                        this.QuerySplitBillFailue();
                        break;
                }
            }
        }
        #endregion

        #region 已拆仓单

        #region 初始化已拆仓单
        /// <summary>
        /// 初始化已拆仓单配置文件列表详细信息
        /// </summary>
        private void InitAlreadySplitBillQueryColumnInfo()
        {
            // Reads BillModule/Config/BillItems/AlreadySplitBill.ini under the application base
            // directory, from the section of the same name. Each key becomes a column: keys
            // matching a field GetSplitBillDataSet knows receive data, and other keys give empty
            // columns.
            alreadySplitBillQueryIniFile = new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, "BillModule/Config/BillItems/", "AlreadySplitBill.ini"));
            Dictionary<string, string> dictSplitBillInfo = alreadySplitBillQueryIniFile.GetAllKeyValue("AlreadySplitBill");
            // The dictionary is replaced, not merged, so sort lookups, menus and data-set building
            // afterwards see only this file's keys.
            dictAlreadySplitBillColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dictSplitBillInfo);
            DataGridViewHandle.InitDataGridViewColumn(dgvAlreadySplitBill.dgvDefine, dictAlreadySplitBillColumnInfo);
        }
        private void InitAlreadySplitBillContextMenuStrip()
        {
            try
            {
                // Builds three top-level entries in order: a column submenu with one checkable
                // item per column, a save-layout item, and an export submenu holding an XLS item.
                ToolStripMenuItem showColumn = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripAlreadySplitBill.Items.Add(showColumn);
                ColItemInfoVO ciVO;
                foreach (KeyValuePair<string, ColItemInfoVO> item in dictAlreadySplitBillColumnInfo)
                {
                    ciVO = dictAlreadySplitBillColumnInfo[item.Key];
                    // Columns with DisplayType 2 get no menu entry, so they cannot be toggled.
                    // DisplayType 0 starts checked; any other value starts unchecked.
                    if (ciVO.DisplayType != 2)
                    {
                        // The item's Name is the column key and its caption is the resource text
                        // for that key. ShowDataGridViewItems receives the clicked item as sender.
                        ToolStripMenuItem stripItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(item.Key), null, null, item.Key);
                        showColumn.DropDownItems.Add(stripItem);
                        if (ciVO.DisplayType == 0)
                        {
                            stripItem.Checked = true;
                        }
                        else
                        {
                            stripItem.Checked = false;
                        }
                        stripItem.Click += new EventHandler(AlreadySplitBillStripMenuItems_Click);
                    }
                }

                //保存列显示配置
                ToolStripMenuItem savePlot = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripAlreadySplitBill.Items.Add(savePlot);
                savePlot.Click += new EventHandler(SaveAlreadySplitBillPlot_Click);


                //数据导出
                ToolStripMenuItem dataExport = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripAlreadySplitBill.Items.Add(dataExport);
                ToolStripMenuItem exportToExcelFile = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                dataExport.DropDownItems.Add(exportToExcelFile);
                exportToExcelFile.Click += new EventHandler(AlreadySplitBillExport_Click);

            }
            catch (Exception ex)
            {
                // An exception part-way leaves the items added so far in the menu; the error is
                // only logged.
                BillMemoryData.GetInstance().BillLogger.Error("初始化已拆仓单快捷菜单出错，错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 列显示隐藏处理
        /// </summary>
        private void AlreadySplitBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // Passes the clicked item, this tab's column dictionary and the inner grid to
            // DataGridViewHandle, which changes the column's visibility.
            DataGridViewHandle.ShowDataGridViewItems(sender, dictAlreadySplitBillColumnInfo, dgvAlreadySplitBill.dgvDefine);
        }

        private void SaveAlreadySplitBillPlot_Click(object sender, System.EventArgs e)
        {
            // Writes the current column layout into the AlreadySplitBill section of the INI file
            // opened by InitAlreadySplitBillQueryColumnInfo, which is the section the next load
            // reads.
            DataGridViewHandle.SaveDataGridViewPlot(alreadySplitBillQueryIniFile, "AlreadySplitBill", dictAlreadySplitBillColumnInfo, dgvAlreadySplitBill.dgvDefine);
        }
        /// <summary>
        /// 数据导出Excel
        /// </summary>
        private void AlreadySplitBillExport_Click(object sender, System.EventArgs e)
        {
            // The grid only ever holds the current page after the bill ID filter, so at most one
            // page of rows is available to export.
            DataGridViewHandle.DataGridViewToExcel(dgvAlreadySplitBill.dgvDefine);
        }
        #endregion

        #region 已拆仓单查询
        /// <summary>
        /// 已拆仓单查询
        /// </summary>
        internal void QueryAlreadySplitBill()
        {
            // DisableBtn is called before sending, but EnableBtn is reached only in
            // FillAlreadySplitBill after a data set is built. A null reply or a failed build
            // leaves the grid in the DisableBtn state until a later fill succeeds.
            dgvAlreadySplitBill.DisableBtn();
            WaitCallback alreadySplitBillCallback = new WaitCallback(FillAlreadySplitBillCallback);
            SpearateBillQueryConditonVO querycondition = new SpearateBillQueryConditonVO();
            // The server receives the grid's PageIndex at this moment, so the paging handlers set
            // PageIndex before calling here.
            querycondition.CurrentPag = dgvAlreadySplitBill.PageIndex;
            // "desc" in any letter case maps to IsAscDesc 1; anything else maps to 0, so the
            // initial "ASC" sends 0.
            if ("desc".Equals(sortDirectAlreadySplitBill.ToLowerInvariant()))
            {
                querycondition.IsAscDesc = 1;
            }
            else
            {
                querycondition.IsAscDesc = 0;
            }
            querycondition.PagNum = dgvAlreadySplitBill.NumPerPage;
            querycondition.SortFiled = sortFieldAlreadySplitBill;
            // BillState 1 is the already-split tab's state. The apply tab sends 0 and the failed
            // tab 2 through the same service call.
            querycondition.BillState = 1;
            if (null == spearateBillQueryService)
            {
                spearateBillQueryService = new SpearateBillQueryService();
            }
            try
            {
                // The reply arrives later through FillAlreadySplitBillCallback. Only exceptions
                // thrown while starting the request are caught here, and they leave the grid
                // disabled.
                spearateBillQueryService.QuerySpearateBillByAsync(querycondition, alreadySplitBillCallback);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询已拆仓单出错，错误原因为：" + ex.Message);
            }
        }

        private void FillAlreadySplitBillCallback(object o)
        {
            // Runs FillAlreadySplitBill with the same reply object through the form's
            // synchronizationContest, so the grid is updated within that context rather than on
            // the thread that invoked the callback.
            SendOrPostCallback post = new SendOrPostCallback(FillAlreadySplitBill);
            billForm.synchronizationContest.Send(post, o);
        }

        private void FillAlreadySplitBill(object o)
        {
            // A null reply leaves the grid's data, totals and buttons as they were, and nothing is
            // logged.
            if (o == null)
            {
                return;
            }
            try
            {
                // The reply must be a List<SpearateBillCollectionVO>. Any other type makes the
                // cast throw, and the catch below logs it.
                List<SpearateBillCollectionVO> spearateBillInfoList = (List<SpearateBillCollectionVO>)o;
                // SplitBillDataSet is one field shared by all three tabs, so it holds whatever
                // data set the most recent fill built.
                SplitBillDataSet = GetSplitBillDataSet(spearateBillInfoList, dictAlreadySplitBillColumnInfo);
                if (SplitBillDataSet != null)
                {
                    dgvAlreadySplitBill.EnableBtn();
                    // The filter text is read now, when the reply arrives, so editing the box
                    // between sending and receiving changes which rows appear.
                    string selSql = GetAlreadySplitBillSql();
                    // Rows are filtered by bill ID and then sorted locally with the same field and
                    // direction the server was asked to use.
                    DataTable dataTable = DataGridViewHandle.DataTableSort(SplitBillDataSet.Tables["SplitBillTable"], selSql, sortFieldAlreadySplitBill, sortDirectAlreadySplitBill);
                    // TotalCount is the server's count of all pages, not the rows of this page,
                    // so the later pages can be reached.
                    dgvAlreadySplitBill.TotalCount = BillMemoryData.GetInstance().SplitBillTotalCount;
                    dgvAlreadySplitBill.DataSource = dataTable.DefaultView;
                    // Draws the sort arrow on the last clicked column; the index is -1 until a
                    // header has been clicked.
                    DataGridViewHandle.SortArrows(dgvAlreadySplitBill, alreadySplitColumnIndex, sortDirectAlreadySplitBill);
                }
            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("填充已拆仓单datagrideview出错，错误原因：" + ex.Message);
            }

        }
        //搜索按钮
        private void BtnAlreadySplitBill()
        {
            // The limit is Config.ButtonRefreshTime in milliseconds, and the first click always
            // passes because the last time starts at DateTime.MinValue. The time updates only when
            // a query is sent, so rejected clicks do not extend the wait: with a 3000 ms limit,
            // clicks at 0 s and 2 s give one query and one warning, and a click at 3.5 s queries
            // again.
            if ((DateTime.Now - buttonAlreadySplitBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                this.QueryAlreadySplitBill();
                buttonAlreadySplitBillLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, billForm.Icon);
            }
        }
        private string GetAlreadySplitBillSql()
        {
            // Starts with the always-true " 1=1 " so the optional clause can be appended with "
            // and " whether or not a bill ID is given.
            string selSql = " 1=1 ";
            // The clause is added only when the trimmed text is non-empty and StrToLong does not
            // return -1. Typing 123 gives " 1=1  and BillID ='123'". The ID is never sent to the
            // server, so it only narrows the rows of the page already fetched.
            if (!string.IsNullOrEmpty(txtBillID.Text.Trim()) && UtilCommon.ConvertType.StrToLong(txtBillID.Text.Trim()) != -1)
            {
                selSql += " and BillID ='" + txtBillID.Text.Trim() + "'";
            }
            return selSql;
        }

        #endregion

        #region 已拆仓单换页
        private void SplitAlreadyFirstPageClick(object sender, EventArgs e)
        {
            // Jumps to page 1 and queries without the search button's throttle.
            dgvAlreadySplitBill.PageIndex = 1;
            this.QueryAlreadySplitBill();
        }

        private void SplitAlreadyLastPageClick(object sender, EventArgs e)
        {
            // Moves back one page and clamps at 1, so on page 1 the same page is queried again.
            dgvAlreadySplitBill.PageIndex--;
            if (dgvAlreadySplitBill.PageIndex <= 0)
            {
                dgvAlreadySplitBill.PageIndex = 1;
            }
            this.QueryAlreadySplitBill();
        }

        private void SplitAlreadyNextPageClick(object sender, EventArgs e)
        {
            dgvAlreadySplitBill.PageIndex++;
            // A step past PageCount is undone and reported with a message instead of being
            // queried.
            if (dgvAlreadySplitBill.PageIndex > dgvAlreadySplitBill.PageCount)
            {
                dgvAlreadySplitBill.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
            }
            else
            {
                this.QueryAlreadySplitBill();
            }
        }

        private void SplitAlreadyEndPageClick(object sender, EventArgs e)
        {
            // Jumps to the grid's PageCount and queries that page.
            dgvAlreadySplitBill.PageIndex = dgvAlreadySplitBill.PageCount;
            this.QueryAlreadySplitBill();
        }

        private void SplitAlreadyGoClick(object sender, EventArgs e)
        {
            // SearchPage is the text from the grid's page box. A StrToLong result of -1 counts as
            // not a number, and nothing changes.
            if (ConvertType.StrToLong(dgvAlreadySplitBill.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            // The current page is saved so it can be restored when the requested page exceeds
            // PageCount: asking for page 9 of 5 shows a message and keeps the old page.
            long currentPage = dgvAlreadySplitBill.PageIndex;
            dgvAlreadySplitBill.PageIndex = ConvertType.StrToLong(dgvAlreadySplitBill.SearchPage);
            if (dgvAlreadySplitBill.PageIndex > dgvAlreadySplitBill.PageCount)
            {
                dgvAlreadySplitBill.PageIndex = currentPage;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            this.QueryAlreadySplitBill();
        }
        #endregion
        #region  获得数据集
        /// <summary>
        /// Builds one table named "SplitBillTable" whose columns are exactly the dictionary keys,
        /// typed by GetColumnType. Each record becomes one row. A field is copied only when a
        /// column of that name exists, so columns left out of the INI file are absent and unknown
        /// keys stay DBNull. Any exception, such as a value that does not fit a column's type, is
        /// logged and returns null, which the fill methods treat as no update.
        /// </summary>
        private DataSet GetSplitBillDataSet(List<SpearateBillCollectionVO> spearateBillInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("SplitBillTable");
            try
            {
                foreach (KeyValuePair<string, ColItemInfoVO> item in dictOrderColumnInfo)
                {
                    Type type = DataGridViewHandle.GetColumnType(item.Value.DataType);
                    DataColumn dataColumn = new DataColumn(item.Key, type);
                    dt.Columns.Add(dataColumn);
                }
                // The table joins the data set before rows are added. An empty list returns a
                // table with columns and no rows.
                ds.Tables.Add(dt);
                for (int i = 0; i < spearateBillInfoList.Count; i++)
                {
                    SpearateBillCollectionVO item = spearateBillInfoList[i];
                    DataRow drow = dt.NewRow();
                    if (dt.Columns.Contains("BillID"))
                    {
                        drow["BillID"] = item.BillID;
                    }
                    if (dt.Columns.Contains("SplitBillID"))
                    {
                        // The SplitBillID column takes the record's SpearateBillID; every other
                        // column has the same name as its field.
                        drow["SplitBillID"] = item.SpearateBillID;
                    }
                    if (dt.Columns.Contains("NewBillID"))
                    {
                        drow["NewBillID"] = item.NewBillID;
                    }
                    if (dt.Columns.Contains("CommodityQty"))
                    {
                        drow["CommodityQty"] = item.CommodityQty;
                    }
                    if (dt.Columns.Contains("WarehouseVoucherID"))
                    {
                        drow["WarehouseVoucherID"] = item.WarehouseVoucherID;
                    }
                    if (dt.Columns.Contains("NewWarehouseVoucherID"))
                    {
                        drow["NewWarehouseVoucherID"] = item.NewWarehouseVoucherID;
                    }
                    if (dt.Columns.Contains("SpearateQty"))
                    {
                        drow["SpearateQty"] = item.SpearateQty;
                    }
                    if (dt.Columns.Contains("HandleTime"))
                    {
                        drow["HandleTime"] = item.HandleTime;
                    }
                    if (dt.Columns.Contains("ApplyTime"))
                    {
                        drow["ApplyTime"] = item.ApplyTime;
                    }
                    if (dt.Columns.Contains("Unit"))
                    {
                        drow["Unit"] = item.Unit;
                    }
                    if (dt.Columns.Contains("BillStyle"))
                    {
                        // BillStyle shows a resource string keyed by "BillStyle" plus the record's
                        // BillType: BillType 2 looks up "BillStyle2".
                        drow["BillStyle"] = ReaderResourceObject.GetResourceString(string.Format("BillStyle{0}", item.BillType));
                    }
                    if (dt.Columns.Contains("WarehouseID"))
                    {
                        drow["WarehouseID"] = item.WarehouseID;
                    }
                    if (dt.Columns.Contains("BreedName"))
                    {
                        drow["BreedName"] = item.BreedName;
                    }
                    dt.Rows.Add(drow);
                }
                return ds;
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取已拆仓单dataset出错，错误原因：" + ex.Message);
                return null;
            }

        }
        #endregion

        #region 列排序
        private void dgvAlreadySplitBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked index is kept for SortArrows. The sort field is the SortField from the
            // column dictionary, found by the inner grid column's Name.
            alreadySplitColumnIndex = e.ColumnIndex;
            sortFieldAlreadySplitBill = GetSortColumnNameAlreadySplitBill(dgvAlreadySplitBill.dgvDefine.Columns[e.ColumnIndex].Name);
            // The direction flips on every header click, even when a different column is clicked.
            // From the initial "ASC" the first click gives "desc" and the second "asc".
            sortDirectAlreadySplitBill = sortDirectAlreadySplitBill.ToLowerInvariant() == "asc" ? "desc" : "asc";
            // Re-queries the current page, so both the server request and the local DataTableSort
            // in the fill use the new sort.
            QueryAlreadySplitBill();
        }
        protected string GetSortColumnNameAlreadySplitBill(string columnName)
        {
            try
            {
                // A name missing from the dictionary makes the indexer throw KeyNotFoundException.
                // The catch logs it and returns an empty sort field, which is then sent to the
                // server and used for the local sort.
                return dictAlreadySplitBillColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                return "";
            }
        }
        #endregion
        #endregion

        #region 拆单申请中

        #region 初始化拆单申请中
        /// <summary>
        /// 初始化拆单申请中配置文件列表详细信息
        /// </summary>
        private void InitSplitBillApplyQueryColumnInfo()
        {
            // Same as the already-split loader, but reads SplitBillApply.ini and its
            // SplitBillApply section. The resulting dictionary drives this grid, its menu and the
            // data set built for this tab.
            splitBillApplyQueryIniFile = new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, "BillModule/Config/BillItems/", "SplitBillApply.ini"));
            Dictionary<string, string> dictSplitBillInfo = splitBillApplyQueryIniFile.GetAllKeyValue("SplitBillApply");
            dictSplitBillApplyColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dictSplitBillInfo);
            DataGridViewHandle.InitDataGridViewColumn(dgvSplitBillApply.dgvDefine, dictSplitBillApplyColumnInfo);
        }
        private void InitSplitBillApplyContextMenuStrip()
        {
            try
            {
                // Builds the same three-part menu as the already-split tab, with handlers bound to
                // the apply grid and its dictionary.
                ToolStripMenuItem showColumn = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripSplitBillApply.Items.Add(showColumn);
                ColItemInfoVO ciVO;
                foreach (KeyValuePair<string, ColItemInfoVO> item in dictSplitBillApplyColumnInfo)
                {
                    ciVO = dictSplitBillApplyColumnInfo[item.Key];
                    // Same DisplayType rule: 2 is left out, 0 starts checked, other values start
                    // unchecked.
                    if (ciVO.DisplayType != 2)
                    {
                        ToolStripMenuItem stripItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(item.Key), null, null, item.Key);
                        showColumn.DropDownItems.Add(stripItem);
                        if (ciVO.DisplayType == 0)
                        {
                            stripItem.Checked = true;
                        }
                        else
                        {
                            stripItem.Checked = false;
                        }
                        stripItem.Click += new EventHandler(SplitBillApplyStripMenuItems_Click);
                    }
                }

                //保存列显示配置
                ToolStripMenuItem savePlot = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripSplitBillApply.Items.Add(savePlot);
                savePlot.Click += new EventHandler(SaveSplitBillApplyPlot_Click);

                //数据导出
                ToolStripMenuItem dataExport = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripSplitBillApply.Items.Add(dataExport);
                ToolStripMenuItem exportToExcelFile = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                dataExport.DropDownItems.Add(exportToExcelFile);
                exportToExcelFile.Click += new EventHandler(SplitBillApplyExport_Click);

            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("初始化拆单申请中快捷菜单出错，错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 列显示隐藏处理
        /// </summary>
        private void SplitBillApplyStripMenuItems_Click(object sender, EventArgs e)
        {
            DataGridViewHandle.ShowDataGridViewItems(sender, dictSplitBillApplyColumnInfo, dgvSplitBillApply.dgvDefine);
        }

        private void SaveSplitBillApplyPlot_Click(object sender, System.EventArgs e)
        {
            // Saves into the SplitBillApply section, the one InitSplitBillApplyQueryColumnInfo
            // reads.
            DataGridViewHandle.SaveDataGridViewPlot(splitBillApplyQueryIniFile, "SplitBillApply", dictSplitBillApplyColumnInfo, dgvSplitBillApply.dgvDefine);
        }
        /// <summary>
        /// 数据导出Excel
        /// </summary>
        private void SplitBillApplyExport_Click(object sender, System.EventArgs e)
        {
            DataGridViewHandle.DataGridViewToExcel(dgvSplitBillApply.dgvDefine);
        }
        #endregion

        #region 拆单申请中查询
        /// <summary>
        /// 拆单申请中查询
        /// </summary>
        private void QuerySplitBillApply()
        {
            // Private, unlike QueryAlreadySplitBill, so code outside the control reaches this
            // tab's query only through RefreshTabSplitBill.
            dgvSplitBillApply.DisableBtn();
            // The local is named alreadySplitBillCallback but wraps FillSplitBillApplyCallback, so
            // replies reach the apply grid.
            WaitCallback alreadySplitBillCallback = new WaitCallback(FillSplitBillApplyCallback);
            SpearateBillQueryConditonVO querycondition = new SpearateBillQueryConditonVO();
            querycondition.CurrentPag = dgvSplitBillApply.PageIndex;
            if ("desc".Equals(sortDirectSplitBillApply.ToLowerInvariant()))
            {
                querycondition.IsAscDesc = 1;
            }
            else
            {
                querycondition.IsAscDesc = 0;
            }
            querycondition.PagNum = dgvSplitBillApply.NumPerPage;
            querycondition.SortFiled = sortFieldSplitBillApply;
            // BillState 0 is sent for this tab; all other fields are built as in the already-split
            // query.
            querycondition.BillState = 0;
            if (null == spearateBillQueryService)
            {
                spearateBillQueryService = new BillService.Service.SpearateBillQueryService();
            }

            try
            {
                spearateBillQueryService.QuerySpearateBillByAsync(querycondition, alreadySplitBillCallback);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("拆单申请查询出错，错误原因为：" + ex.Message);
            }
        }

        private void FillSplitBillApplyCallback(object o)
        {
            SendOrPostCallback post = new SendOrPostCallback(FillSplitBillApply);
            // Same marshalling as the already-split callback, into FillSplitBillApply.
            billForm.synchronizationContest.Send(post, o);
        }

        private void FillSplitBillApply(object o)
        {
            if (o == null)
            {
                return;
            }
            try
            {
                List<SpearateBillCollectionVO> spearateBillInfoList = (List<SpearateBillCollectionVO>)o;
                // Overwrites the shared SplitBillDataSet, replacing data another tab's fill may
                // have stored there.
                SplitBillDataSet = GetSplitBillDataSet(spearateBillInfoList, dictSplitBillApplyColumnInfo);
                if (SplitBillDataSet != null)
                {
                    dgvSplitBillApply.EnableBtn();
                    string selSql = GetSplitBillApplySql();
                    DataTable dataTable = DataGridViewHandle.DataTableSort(SplitBillDataSet.Tables["SplitBillTable"], selSql, sortFieldSplitBillApply, sortDirectSplitBillApply);
                    // All three tabs read the same SplitBillTotalCount from BillMemoryData.
                    dgvSplitBillApply.TotalCount = BillMemoryData.GetInstance().SplitBillTotalCount;
                    dgvSplitBillApply.DataSource = dataTable.DefaultView;
                    DataGridViewHandle.SortArrows(dgvSplitBillApply, ApplyColumnHeaderIndex, sortDirectSplitBillApply);
                }
            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("填充拆单申请datagrideview出错，错误原因：" + ex.Message);
            }

        }
        //搜索按钮
        private void BtnSplitBillApply()
        {
            // Uses its own last-click time, so a search on another tab does not delay this one.
            if ((DateTime.Now - buttonSplitBillApplyLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                this.QuerySplitBillApply();
                buttonSplitBillApplyLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, billForm.Icon);
            }
        }
        #endregion

        #region 拆单申请中换页
        private void SplitApplyFirstPageClick(object sender, EventArgs e)
        {
            // Jumps to page 1 and queries without throttling.
            dgvSplitBillApply.PageIndex = 1;
            this.QuerySplitBillApply();
        }

        private void SplitApplyLastPageClick(object sender, EventArgs e)
        {
            // Moves back one page, clamped at 1.
            dgvSplitBillApply.PageIndex--;
            if (dgvSplitBillApply.PageIndex <= 0)
            {
                dgvSplitBillApply.PageIndex = 1;
            }
            this.QuerySplitBillApply();
        }

        private void SplitApplyNextPageClick(object sender, EventArgs e)
        {
            dgvSplitBillApply.PageIndex++;
            // A step past PageCount is reverted and reported instead of being queried.
            if (dgvSplitBillApply.PageIndex > dgvSplitBillApply.PageCount)
            {
                dgvSplitBillApply.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
            }
            else
            {
                this.QuerySplitBillApply();
            }
        }

        private void SplitApplyEndPageClick(object sender, EventArgs e)
        {
            // Jumps to the grid's PageCount and queries it.
            dgvSplitBillApply.PageIndex = dgvSplitBillApply.PageCount;
            this.QuerySplitBillApply();
        }

        private void SplitApplyGoClick(object sender, EventArgs e)
        {
            // Same checks as the already-split Go handler: a -1 from StrToLong and pages above
            // PageCount are rejected with a message.
            if (ConvertType.StrToLong(dgvSplitBillApply.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            long currentPage = dgvSplitBillApply.PageIndex;
            dgvSplitBillApply.PageIndex = ConvertType.StrToLong(dgvSplitBillApply.SearchPage);
            if (dgvSplitBillApply.PageIndex > dgvSplitBillApply.PageCount)
            {
                dgvSplitBillApply.PageIndex = currentPage;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            this.QuerySplitBillApply();
        }
        private string GetSplitBillApplySql()
        {
            // Same filter as GetAlreadySplitBillSql, built from the one txtBillID box shared by
            // all tabs.
            string selSql = " 1=1 ";
            if (!string.IsNullOrEmpty(txtBillID.Text.Trim()) && UtilCommon.ConvertType.StrToLong(txtBillID.Text.Trim()) != -1)
            {
                selSql += " and BillID ='" + txtBillID.Text.Trim() + "'";
            }
            return selSql;
        }
        #endregion

        #region 拆单申请中列排序
        private void dgvSplitBillApply_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // This tab keeps its own sort state, so sorting here leaves the other tabs' order and
            // arrows unchanged.
            ApplyColumnHeaderIndex = e.ColumnIndex;
            sortFieldSplitBillApply = GetSortColumnNameSplitBillApply(dgvSplitBillApply.dgvDefine.Columns[e.ColumnIndex].Name);
            sortDirectSplitBillApply = sortDirectSplitBillApply.ToLowerInvariant() == "asc" ? "desc" : "asc";
            QuerySplitBillApply();
        }
        protected string GetSortColumnNameSplitBillApply(string columnName)
        {
            try
            {
                // A missing column name is logged and yields an empty sort field, as on the
                // already-split tab.
                return dictSplitBillApplyColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                return "";
            }
        }
        #endregion
        #endregion

        #region 拆单失败

        #region 初始化拆单费失败
        /// <summary>
        /// 初始化拆单失败配置文件列表详细信息
        /// </summary>
        private void InitSplitBillFailueQueryColumnInfo()
        {
            // Reads SplitBillFailue.ini and its SplitBillFailue section, which define the failed
            // tab's columns.
            splitBillFailueQueryIniFile = new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, "BillModule/Config/BillItems/", "SplitBillFailue.ini"));
            Dictionary<string, string> dictSplitBillInfo = splitBillFailueQueryIniFile.GetAllKeyValue("SplitBillFailue");
            dictSplitBillFailueColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dictSplitBillInfo);
            DataGridViewHandle.InitDataGridViewColumn(dgvSplitBillFailue.dgvDefine, dictSplitBillFailueColumnInfo);
        }
        private void InitSplitBillFailueContextMenuStrip()
        {
            try
            {
                // Builds the same three-part menu for the failed tab's grid and dictionary.
                ToolStripMenuItem showColumn = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripSplitFailue.Items.Add(showColumn);
                ColItemInfoVO ciVO;
                foreach (KeyValuePair<string, ColItemInfoVO> item in dictSplitBillFailueColumnInfo)
                {
                    ciVO = dictSplitBillFailueColumnInfo[item.Key];
                    // Same DisplayType rule: 2 is left out, 0 starts checked, other values start
                    // unchecked.
                    if (ciVO.DisplayType != 2)
                    {
                        ToolStripMenuItem stripItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(item.Key), null, null, item.Key);
                        showColumn.DropDownItems.Add(stripItem);
                        if (ciVO.DisplayType == 0)
                        {
                            stripItem.Checked = true;
                        }
                        else
                        {
                            stripItem.Checked = false;
                        }
                        stripItem.Click += new EventHandler(SplitBillFailueStripMenuItems_Click);
                    }
                }

                //保存列显示配置
                ToolStripMenuItem savePlot = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripSplitFailue.Items.Add(savePlot);
                savePlot.Click += new EventHandler(SaveSplitBillFailuePlot_Click);


                //数据导出
                ToolStripMenuItem dataExport = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripSplitFailue.Items.Add(dataExport);
                ToolStripMenuItem exportToExcelFile = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                dataExport.DropDownItems.Add(exportToExcelFile);
                exportToExcelFile.Click += new EventHandler(SplitBillFailueExport_Click);

            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("初始化拆单失败快捷菜单出错，错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 列显示隐藏处理
        /// </summary>
        private void SplitBillFailueStripMenuItems_Click(object sender, EventArgs e)
        {
            DataGridViewHandle.ShowDataGridViewItems(sender, dictSplitBillFailueColumnInfo, dgvSplitBillFailue.dgvDefine);
        }

        private void SaveSplitBillFailuePlot_Click(object sender, System.EventArgs e)
        {
            // Saves into the SplitBillFailue section, the one the failed tab's loader reads.
            DataGridViewHandle.SaveDataGridViewPlot(splitBillFailueQueryIniFile, "SplitBillFailue", dictSplitBillFailueColumnInfo, dgvSplitBillFailue.dgvDefine);
        }
        /// <summary>
        /// 数据导出Excel
        /// </summary>
        private void SplitBillFailueExport_Click(object sender, System.EventArgs e)
        {
            DataGridViewHandle.DataGridViewToExcel(dgvSplitBillFailue.dgvDefine);
        }
        #endregion

        #region 拆单失败查询
        /// <summary>
        /// 拆单失败查询
        /// </summary>
        private void QuerySplitBillFailue()
        {
            // DisableBtn here too is undone only by a fill that builds a data set.
            dgvSplitBillFailue.DisableBtn();
            // The local is named alreadySplitBillCallback but wraps FillSplitBillFailueCallback.
            WaitCallback alreadySplitBillCallback = new WaitCallback(FillSplitBillFailueCallback);
            SpearateBillQueryConditonVO querycondition = new SpearateBillQueryConditonVO();
            querycondition.CurrentPag = dgvSplitBillFailue.PageIndex;
            if ("desc".Equals(sortDirectSplitBillFailue.ToLowerInvariant()))
            {
                querycondition.IsAscDesc = 1;
            }
            else
            {
                querycondition.IsAscDesc = 0;
            }
            querycondition.PagNum = dgvSplitBillFailue.NumPerPage;
            querycondition.SortFiled = sortFieldSplitBillFailue;
            // BillState 2 is sent for the failed tab; everything else matches the other queries.
            querycondition.BillState = 2;
            if (null == spearateBillQueryService)
            {
                spearateBillQueryService = new BillService.Service.SpearateBillQueryService();
            }

            try
            {
                spearateBillQueryService.QuerySpearateBillByAsync(querycondition, alreadySplitBillCallback);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询拆单失败出错，错误原因为：" + ex.Message);
            }
        }

        private void FillSplitBillFailueCallback(object o)
        {
            SendOrPostCallback post = new SendOrPostCallback(FillSplitBillFailue);
            // Same marshalling as the other callbacks, into FillSplitBillFailue.
            billForm.synchronizationContest.Send(post, o);
        }
        private void FillSplitBillFailue(object o)
        {
            if (o == null)
            {
                return;
            }
            try
            {
                List<SpearateBillCollectionVO> spearateBillInfoList = (List<SpearateBillCollectionVO>)o;
                // Overwrites the shared SplitBillDataSet with the failed tab's rows.
                SplitBillDataSet = GetSplitBillDataSet(spearateBillInfoList, dictSplitBillFailueColumnInfo);
                if (SplitBillDataSet != null)
                {
                    dgvSplitBillFailue.EnableBtn();
                    // The bill ID filter is read when the reply arrives, as on the other tabs.
                    string selSql = GetSplitBillFailueSql();
                    DataTable dataTable = DataGridViewHandle.DataTableSort(SplitBillDataSet.Tables["SplitBillTable"], selSql, sortFieldSplitBillFailue, sortDirectSplitBillFailue);
                    dgvSplitBillFailue.TotalCount = BillMemoryData.GetInstance().SplitBillTotalCount;
                    dgvSplitBillFailue.DataSource = dataTable.DefaultView;
                    DataGridViewHandle.SortArrows(dgvSplitBillFailue, SplitBillFailueColumnIndex, sortDirectSplitBillFailue);
                }
            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("填充拆单失败datagrideview出错，错误原因：" + ex.Message);
            }

        }
        //搜索按钮
        private void BtnSplitBillFailue()
        {
            // Throttled by its own last-click time and Config.ButtonRefreshTime, independent of
            // the other tabs.
            if ((DateTime.Now - buttonSplitBillFailueLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                this.QuerySplitBillFailue();
                buttonSplitBillFailueLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, billForm.Icon);
            }
        }
        private string GetSplitBillFailueSql()
        {
            string selSql = " 1=1 ";
            // Adds the bill ID clause only for non-empty text that StrToLong does not map to -1.
            if (!string.IsNullOrEmpty(txtBillID.Text.Trim()) && UtilCommon.ConvertType.StrToLong(txtBillID.Text.Trim()) != -1)
            {
                selSql += " and BillID ='" + txtBillID.Text.Trim() + "'";
            }
            return selSql;
        }
        #endregion

        #region 拆单失败换页
        private void SplitBillFailueFirstPageClick(object sender, EventArgs e)
        {
            // Jumps to page 1 and queries without throttling.
            dgvSplitBillFailue.PageIndex = 1;
            this.QuerySplitBillFailue();
        }

        private void SplitBillFailueLastPageClick(object sender, EventArgs e)
        {
            // Moves back one page, clamped at 1.
            dgvSplitBillFailue.PageIndex--;
            if (dgvSplitBillFailue.PageIndex <= 0)
            {
                dgvSplitBillFailue.PageIndex = 1;
            }
            this.QuerySplitBillFailue();
        }

        private void SplitBillFailueNextPageClick(object sender, EventArgs e)
        {
            dgvSplitBillFailue.PageIndex++;
            // A step past PageCount is reverted and reported instead of being queried.
            if (dgvSplitBillFailue.PageIndex > dgvSplitBillFailue.PageCount)
            {
                dgvSplitBillFailue.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
            }
            else
            {
                this.QuerySplitBillFailue();
            }
        }

        private void SplitBillFailueEndPageClick(object sender, EventArgs e)
        {
            // Jumps to the grid's PageCount and queries it.
            dgvSplitBillFailue.PageIndex = dgvSplitBillFailue.PageCount;
            this.QuerySplitBillFailue();
        }

        private void SplitBillFailueGoClick(object sender, EventArgs e)
        {
            if (ConvertType.StrToLong(dgvSplitBillFailue.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            // The current page is restored when the requested page exceeds PageCount.
            long currentPage = dgvSplitBillFailue.PageIndex;
            dgvSplitBillFailue.PageIndex = ConvertType.StrToLong(dgvSplitBillFailue.SearchPage);
            if (dgvSplitBillFailue.PageIndex > dgvSplitBillFailue.PageCount)
            {
                dgvSplitBillFailue.PageIndex = currentPage;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            this.QuerySplitBillFailue();
        }
        #endregion

        #region 拆单失败菜单排序
        private void dgvSplitBillFailue_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SplitBillFailueColumnIndex = e.ColumnIndex;
            sortFieldSplitBillFailue = GetSortColumnNameSplitBillFailue(dgvSplitBillFailue.dgvDefine.Columns[e.ColumnIndex].Name);
            // Flips direction on every header click, whichever column is clicked.
            sortDirectSplitBillFailue = sortDirectSplitBillFailue.ToLowerInvariant() == "asc" ? "desc" : "asc";
            QuerySplitBillFailue();
        }
        protected string GetSortColumnNameSplitBillFailue(string columnName)
        {
            try
            {
                // A missing column name is logged and yields an empty sort field.
                return dictSplitBillFailueColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                return "";
            }
        }
        #endregion
        #endregion


        #region 判断与加载设置输入框的文字或字符数值
        private void txtBillID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Codes 48 to 57 are the digits 0 to 9 and 8 is Backspace. Any other key press is
            // marked handled and not inserted, so typed input stays numeric for the bill ID
            // filter, which still checks it with StrToLong.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        #endregion

    }
}
