/*
 * Shows a paged grid of outbound warehouse-receipt applications, with a bill-ID filter and per-row
 * actions to revoke an application or confirm its dispatch fee. Grid columns come from an INI file
 * that InitOutBillColumnInfo loads, and that column dictionary drives the grid, the right-click
 * menu and the DataSet built from each result page. Each query, revoke or confirm call goes to a
 * service object with a callback; the callback marshals the result onto the UI thread through the
 * main form's synchronization context. Paging, sorting and the bill-ID filter all end in
 * QueryOutBillApply. The result rows are filtered locally by bill ID before they are bound to the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Threading;

using BillView.VO;
using BillView.Library;
using BillService;
using BillProtocol.Zenvovel.VO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillProtocol.Zenvovel.VO.BillResponseVO;
using BillService.VO;
using BillService.Service;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;

namespace BillView.MyControl
{
    /// <summary>
    /// 出库仓单查询
    /// </summary>
    public partial class OutBillQuery : UserControl
    {
        #region 申明变量
        /// <summary>
        /// 可否刷新出库申请仓单
        /// </summary>
        private bool outBillApplyRefresh = true;

        /// <summary>
        /// 服务类公开方法
        /// </summary>
        private LogoutOutBillService logoutOutBillService = new LogoutOutBillService();
        /// <summary>
        /// 服务类公开方法
        /// </summary>
        private ConfirmDispatchFeeService confirmDispatchFeeService = new ConfirmDispatchFeeService();

        /// <summary>
        /// 保存出库申请信息列名的字典
        /// </summary>
        private Dictionary<string, ColItemInfoVO> dictOutBillApplyColumnInfo = new Dictionary<string, ColItemInfoVO>();

        /// <summary>
        /// 出库申请列配置文件
        /// </summary>
        private UtilFile.INI.IniFile outBillApplyQueryIniFile;

        /// <summary>
        /// 出库仓单查询
        /// </summary>
        private ApplyOutBillQueryService applyOutBillQueryService = new ApplyOutBillQueryService();

        /// <summary>
        /// 出库申请单数据表
        /// </summary>
        private DataSet applyOutBillDataSet;

        /// <summary>
        /// 出库申请单查询是否降序
        /// </summary>
        private string sortDirectOutBillApply = "ASC";

        /// <summary>
        /// 出库申请单查询排序字段
        /// </summary>
        private string sortFieldOutBillApply = "BII";
        /// <summary>
        /// Index of the last clicked column header, passed to SortArrows so the arrow is drawn on
        /// that column; it stays -1 until a header is clicked.
        /// </summary>
        private int ColumnHeaderIndex = -1;
        /// <summary>
        /// 仓单主窗体
        /// </summary>
        private BillForm billForm;
        #endregion

        /// <summary>
        /// 仓单主窗体
        /// </summary>
        public OutBillQuery(BillForm billForm)
        {
            InitializeComponent();
            this.billForm = billForm;

            // Runs after InitializeComponent because it subscribes to events on dgvOutBillApply,
            // which is created there. The pager and cell handlers are therefore attached before
            // Load fires.
            LoadOutBillApplyDelegate();
        }

        #region control事件
        /// <summary>
        /// 构造函数调用
        /// </summary>
        private void OutBillQuery_Load(object sender, EventArgs e)
        {
            // Replaces the designer's page size of 10 with 40. QueryOutBillApply sends NumPerPage
            // as the page size, so this takes effect from the first query that runs after Load.
            dgvOutBillApply.NumPerPage = 40;
            // Only the label and the query button get resource text; the reset button keeps its
            // designer text.
            SetControlText();
            SetColor();
            // Fonts are set before SetLocation, so the control heights that CalculateY reads are
            // taken after the fonts change.
            SetFont();
            SetLocation();
            SetDateGrideViewStyle();
        }

        /// <summary>
        /// Applies a stored rectangle for a control if the main form has one under the
        /// "OutBillQuery" key and the control's Name. If either key is missing, the control keeps
        /// its designer location and size.
        /// </summary>
        private void SetControl(Control control)
        {
            // Both lookups are checked first, so a missing entry leaves the control unchanged
            // instead of throwing.
            if (billForm.ControlsRectangle.ContainsKey("OutBillQuery") && billForm.ControlsRectangle["OutBillQuery"].ContainsKey(control.Name))
            {
                control.Location = new Point(billForm.ControlsRectangle["OutBillQuery"][control.Name].X, billForm.ControlsRectangle["OutBillQuery"][control.Name].Y);
                control.Size = new Size(billForm.ControlsRectangle["OutBillQuery"][control.Name].Width, billForm.ControlsRectangle["OutBillQuery"][control.Name].Height);
            } 
        }

        /// <summary>
        /// 排列控件并初始化位置
        /// </summary>
        private void SetLocation()
        {
            SetControl(labBillID);
            SetControl(txtBillID);
            SetControl(btnQuery);
            SetControl(btnReset);
            SetControl(pnlFilter);
            // After the stored rectangles are applied, the text box and both buttons keep their X,
            // but their Y is recomputed from the label with CalculateY and each control's own
            // height. This overrides any Y that SetControl gave them.
            txtBillID.Location = new System.Drawing.Point(txtBillID.Location.X, BillView.Library.FormStyleConfig.CalculateY(labBillID, txtBillID.Height));
            btnQuery.Location = new System.Drawing.Point(btnQuery.Location.X, BillView.Library.FormStyleConfig.CalculateY(labBillID, btnQuery.Height));
            btnReset.Location = new System.Drawing.Point(btnReset.Location.X, BillView.Library.FormStyleConfig.CalculateY(labBillID, btnReset.Height));
            // Unlike SetControl, this indexes the dictionaries directly. An entry for
            // "dgvOutBillApply" under "OutBillQuery" must therefore exist when Load runs.
            dgvOutBillApply.Location = new System.Drawing.Point(billForm.ControlsRectangle["OutBillQuery"]["dgvOutBillApply"].X, billForm.ControlsRectangle["OutBillQuery"]["dgvOutBillApply"].Y);
            
        }
        /// <summary>
        /// 控件字体设置
        /// </summary>
        private void SetFont()
        {
            //控件Label统一设置
            labBillID.Font = BillView.Library.BillFont.SixTeenFont;

            //控件textBox统一设置
            txtBillID.Font = BillView.Library.BillFont.SixTeenFont;

            //控件Button统一设置
            btnQuery.Font = BillView.Library.BillFont.FourTeenFont;
            // Buttons use the 14 size while the label and text box use the 16 size.
            btnReset.Font = BillView.Library.BillFont.FourTeenFont;
        }

        /// <summary>
        /// 初始化委托
        /// </summary>
        private void LoadOutBillApplyDelegate()
        {
            // The pager raises these events from its own buttons. Each handler moves PageIndex and
            // then calls QueryOutBillApply, which requests that page from the service.
            dgvOutBillApply.FirstPage_Clicks += OutBillApplyFirstPageClick;
            dgvOutBillApply.LastPage_Clicks += OutBillApplyLastPageClick;
            dgvOutBillApply.NextPage_Clicks += OutBillApplyNextPageClick;
            dgvOutBillApply.EndPage_Clicks += OutBillApplyEndPageClick;
            dgvOutBillApply.Go_Clicks += OutBillApplyGoClick;
            // Mouse leave, move and click on cells drive the operation column in the last
            // position: cursor feedback plus the revoke and confirm-fee actions.
            dgvOutBillApply.dgvDefine.CellMouseLeave += new DataGridViewCellEventHandler(dgvOutBillApply_CellMouseLeave);
            dgvOutBillApply.dgvDefine.CellMouseMove += new DataGridViewCellMouseEventHandler(dgvOutBillApply_CellMouseMove);
            dgvOutBillApply.dgvDefine.CellMouseClick += new DataGridViewCellMouseEventHandler(dgvOutBillApply_CellMouseClick);
            dgvOutBillApply.dgvDefine.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvOutBillApply_ColumnHeaderMouseClick);
            // Attaches the menu to the inner grid. Its items are only added later by
            // InitOutBillApplyContextMenuStrip.
            this.dgvOutBillApply.dgvDefine.ContextMenuStrip = this.contextMenuStripOutBillApply;

        }

        /// <summary>
        /// 颜色方案设置
        /// </summary>
        private void SetColor()
        {
            // Colours come from the shared SysColors scheme. The query button uses the
            // select-button colours and the reset button uses the refresh-button colours.
            txtBillID.BackColor = SYSCommon.Library.SysColors.TextBoxBackColor;
            txtBillID.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            txtBillID.BorderColor = SYSCommon.Library.SysColors.TextBoxBorderColor;

            btnQuery.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            // The pressed colour equals the normal back colour, so a click only shows a change
            // while hovering.
            btnQuery.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnQuery.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnQuery.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;

            btnReset.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;

            this.BackColor = SYSCommon.Library.SysColors.BackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
        }

        #region 加载文字描述
        /// <summary>
        /// 加载文字描述
        /// </summary>
        private void SetControlText()
        {
            // Designer text is replaced with resource strings looked up by key.
            labBillID.Text = BillView.Library.ReaderResourceObject.GetResourceString("BillID");
            btnQuery.Text = BillView.Library.ReaderResourceObject.GetResourceString("SearchNow");
        }
        #endregion

        /// <summary>
        ///位置设置
        /// </summary>
        private void SetDateGrideViewStyle()
        {
            // Grid styling is delegated to the shared DataGridViewHandle helper.
            BillView.Library.DataGridViewHandle.SetDgvStyle(dgvOutBillApply);
        }
        #endregion

        #region 公开方法
        #region 数据列配置方法
        /// <summary>
        /// 出库申请单数据列配置方法
        /// </summary>
        internal void InitOutBillColumnInfo()
        {
            // Columns must be loaded first: the context menu is built by iterating
            // dictOutBillApplyColumnInfo, which the first call fills. Menu items are appended
            // without clearing, so each call adds another set.
            InitOutBillApplyQueryColumnInfo();
            InitOutBillApplyContextMenuStrip();
        }
        #endregion
        #region 两个按键的Click事件
        /// <summary>
        /// Time of the last query accepted from the search button. MinValue makes the first click
        /// always pass the throttle.
        /// </summary>
        private DateTime buttonOutBillApplyLastTime = DateTime.MinValue;
        /// <summary>
        /// 查询按钮单击事件
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Throttles the search button. For example, if ButtonRefreshTime is 1000 and two
            // clicks come 400 ms apart, the second only shows the "too frequent" message. The
            // timestamp is updated only when a query is issued, so rejected clicks do not extend
            // the wait.
            TimeSpan sp = DateTime.Now - this.buttonOutBillApplyLastTime;
            if (sp.TotalMilliseconds > BillView.Config.ButtonRefreshTime)
            {
                BtnQueryOutBillApply();
                this.buttonOutBillApplyLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, this.billForm.Icon);
            }
        }

        /// <summary>
        /// 重置按钮单击事件
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // An empty box does nothing. Otherwise the filter is cleared and the grid is
            // re-queried. This path does not go through the search-button throttle.
            if (!string.IsNullOrEmpty(this.txtBillID.Text))
            {
                this.txtBillID.Text = string.Empty;
                BtnQueryOutBillApply();
            }
        }
        #endregion
        /// <summary>
        /// txtbillid的键盘事件
        /// </summary>
        private void txtBillID_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            // Digits are let through to the text box.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                return;
            }
            // Character 8 is Backspace, which is allowed so input can still be deleted.
            if (e.KeyChar == 8)  //删除
            {
                return;
            }

            // Marking every other key as handled stops it from reaching the text box.
            e.Handled = true;           
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 初始化出库申请查询数据列配置信息
        /// </summary>
        private void InitOutBillApplyQueryColumnInfo()
        {
            // The INI path is the application base directory plus a fixed relative path. All
            // key/value pairs of its "OutBillApply" section describe the columns.
            outBillApplyQueryIniFile = new UtilFile.INI.IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, "BillModule/Config/BillItems/", "OutBillApply.ini"));
            Dictionary<string, string> list = outBillApplyQueryIniFile.GetAllKeyValue("OutBillApply");

            // The parsed dictionary is kept in the field, because the DataSet builder, the menu,
            // sorting, column show/hide and plot saving all read it.
            dictOutBillApplyColumnInfo = BillView.Library.DataGridViewHandle.GetDataGridViewColumnInfo(list);

            // Creates the grid columns from the same dictionary, so grid columns and DataTable
            // columns share their names.
            BillView.Library.DataGridViewHandle.InitDataGridViewColumn(dgvOutBillApply.dgvDefine, dictOutBillApplyColumnInfo);
        }

        /// <summary>
        /// 初始化出库申请查询datagridview的快捷菜单
        /// </summary>
        private void InitOutBillApplyContextMenuStrip()
        {
            try
            {
                // The "show items" entry is a parent whose sub-items toggle column visibility.
                ToolStripMenuItem stripMenuItemShowItems = new ToolStripMenuItem(BillView.Library.ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripOutBillApply.Items.Add(stripMenuItemShowItems);
                foreach (KeyValuePair<string, ColItemInfoVO> keyValuePair in dictOutBillApplyColumnInfo)
                {
                    ColItemInfoVO colItemInfoVO = dictOutBillApplyColumnInfo[keyValuePair.Key];
                    // Columns marked WareHide get no menu entry, so the user cannot show them.
                    if (colItemInfoVO.DisplayType != (short)SYSCommon.Enum.DisplayType.WareHide)
                    {
                        // The item's Name is set to the column key, which lets the shared click
                        // handler identify the column from the sender.
                        ToolStripMenuItem stripMenuItemOutBillApply_SpecificGoodsNameClassInfoA = new ToolStripMenuItem(BillView.Library.ReaderResourceObject.GetResourceString(keyValuePair.Key), null, null, keyValuePair.Key);
                        stripMenuItemShowItems.DropDownItems.Add(stripMenuItemOutBillApply_SpecificGoodsNameClassInfoA);
                        // A column whose DisplayType is Display starts checked; any other visible
                        // type starts unchecked.
                        if (colItemInfoVO.DisplayType == (short)SYSCommon.Enum.DisplayType.Display)
                        {
                            stripMenuItemOutBillApply_SpecificGoodsNameClassInfoA.Checked = true;
                        }
                        else
                        {
                            stripMenuItemOutBillApply_SpecificGoodsNameClassInfoA.Checked = false;
                        }
                        stripMenuItemOutBillApply_SpecificGoodsNameClassInfoA.Click += new EventHandler(OutBillApplyStripMenuItems_Click);
                    }
                }

                ToolStripMenuItem toolStripMenuItemSavePlot = new ToolStripMenuItem(BillView.Library.ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripOutBillApply.Items.Add(toolStripMenuItemSavePlot);
                toolStripMenuItemSavePlot.Click += new EventHandler(SaveOutBillApplyPlot_Click);

                ToolStripMenuItem toolStripMenuItemExport = new ToolStripMenuItem(BillView.Library.ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripOutBillApply.Items.Add(toolStripMenuItemExport);
                // The export sub-item is named "XLS", and its click exports the inner grid through
                // DataGridViewToExcel.
                ToolStripMenuItem toolStripMenuItemExportToXLS = new ToolStripMenuItem(BillView.Library.ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                toolStripMenuItemExport.DropDownItems.Add(toolStripMenuItemExportToXLS);
                toolStripMenuItemExportToXLS.Click += new EventHandler(OutBillApplyExport_Click);
                
            }
            catch (Exception ex)
            {
                // Any failure while building the menu is only logged, so the menu may be left
                // partly built.
                BillService.BillMemoryData.GetInstance().BillLogger.Error("初始化出库申请仓单快捷菜单出错，错误原因：" + ex.Message);
            }

        }

        /// <summary>
        /// 管理出库申请单列显示
        /// </summary>
        private void OutBillApplyStripMenuItems_Click(object sender, EventArgs e)
        {
            // The clicked menu item is passed as sender, and the helper uses it with the column
            // dictionary to change what the grid shows.
            BillView.Library.DataGridViewHandle.ShowDataGridViewItems(sender, this.dictOutBillApplyColumnInfo, this.dgvOutBillApply.dgvDefine);
        }
        /// <summary>
        /// 保存出库申请单的列位置
        /// </summary>
        private void SaveOutBillApplyPlot_Click(object sender, EventArgs e)
        {
            // Saves column layout back into the same INI file and section it was loaded from.
            // InitOutBillApplyQueryColumnInfo must have run first, or the file field is null.
            BillView.Library.DataGridViewHandle.SaveDataGridViewPlot(outBillApplyQueryIniFile, "OutBillApply", this.dictOutBillApplyColumnInfo, this.dgvOutBillApply.dgvDefine);
        }
        /// <summary>
        /// 查询申请出库仓单
        /// </summary>
        internal void QueryOutBillApply()
        {
            // Pager buttons stay disabled until FillOutBillApply re-enables them, which blocks
            // overlapping page requests. The catch below re-enables them if the call throws before
            // the request goes out.
            this.dgvOutBillApply.DisableBtn();
            WaitCallback callback = new WaitCallback(FillOutBillApplyCallback);
            // The request carries only page number, page size and sort. The bill-ID filter is not
            // sent; it is applied later to the returned page.
            ApplyOutBillCoditionVO applyOutBillCoditionVO = new ApplyOutBillCoditionVO();
            applyOutBillCoditionVO.CurrentPag = this.dgvOutBillApply.PageIndex;
            // The stored direction is compared case-insensitively. "desc" maps to 1 and anything
            // else, including the initial "ASC", maps to 0.
            if ("desc".Equals(sortDirectOutBillApply.ToLowerInvariant()))
            {
                applyOutBillCoditionVO.IsAscDesc = 1;//0:升序；1：降序
            }
            else
            {
                applyOutBillCoditionVO.IsAscDesc = 0;
            }

            applyOutBillCoditionVO.PagNum = this.dgvOutBillApply.NumPerPage;
            // The sort field comes from the clicked column's SortField, or is the initial "BII"
            // until a header is clicked.
            applyOutBillCoditionVO.SortFiled = sortFieldOutBillApply;
            // Recreates the service if the field was cleared, so the call below has an instance.
            if (this.applyOutBillQueryService == null)
            {
                applyOutBillQueryService = new ApplyOutBillQueryService();
            }
            try
            {
                // The service is given FillOutBillApplyCallback, which receives the result object
                // as its argument.
                applyOutBillQueryService.QueryApplyOutBillByAsync(applyOutBillCoditionVO, callback);
            }
            catch (Exception ex)
            {
                this.dgvOutBillApply.EnableBtn();
                BillMemoryData.GetInstance().BillLogger.Error("查询出库申请仓单出错，错误原因为：" + ex.Message);
            }
        }
        /// <summary>
        /// 查询仓单出库申请的回调函数
        /// </summary>
        private void FillOutBillApplyCallback(object o)
        {
            // Send runs FillOutBillApply on the main form's synchronization context and waits for
            // it. This lets the grid be updated from the form's thread rather than the thread the
            // service calls back on.
            SendOrPostCallback method = new SendOrPostCallback(FillOutBillApply);

            billForm.synchronizationContest.Send(method, o);
        }

        /// <summary>
        /// 查询仓单出库申请
        /// </summary>
        private void FillOutBillApply(object o)
        {
            // The request has finished, so the paging buttons are enabled again whatever the result.
            dgvOutBillApply.EnableBtn();
            // A null result leaves the previous rows in place, with the buttons already
            // re-enabled.
            if (o == null)
            {
                return;
            }
            try
            {
                // A result of any other type throws here, and the catch below only logs it.
                List<ApplyOutBillCollectionVO> applyOutBillInfoList = (List<ApplyOutBillCollectionVO>)o;

                // A null DataSet means building it failed and was logged, and the grid keeps its
                // old rows.
                applyOutBillDataSet = GetOutBillApplyDataSet(applyOutBillInfoList, dictOutBillApplyColumnInfo);

                if (applyOutBillDataSet != null)
                {
                    // Filters the returned page by the bill-ID box. Only rows on this page are
                    // matched; other pages are not searched.
                    string sqlCondition = GetOutBillApplySql();
                    DataTable dTable = BillView.Library.DataGridViewHandle.DataTableSort(applyOutBillDataSet.Tables["ApplyOutBillTable"], sqlCondition, "OutBillID", "Desc");

                    // The total count for the pager comes from BillMemoryData's
                    // OutBillApplyTotalCount, not from the length of the returned list.
                    this.dgvOutBillApply.TotalCount = BillMemoryData.GetInstance().OutBillApplyTotalCount;
                    this.dgvOutBillApply.DataSource = dTable.DefaultView;

                    // Redraws the sort arrow on the last clicked header (or -1) for the current
                    // direction.
                    BillView.Library.DataGridViewHandle.SortArrows(dgvOutBillApply, ColumnHeaderIndex, sortDirectOutBillApply);
                }


            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("填充出库申请仓单datagrideview出错，错误原因：" + ex.Message);
            }
        }

        /// <summary> 
        /// 查看该查询的首页.
        /// </summary>
        private void OutBillApplyFirstPageClick(object sender, EventArgs e)
        {
            // Jumps to page 1 and reloads it.
            this.dgvOutBillApply.PageIndex = 1;
            QueryOutBillApply();
        }

        /// <summary> 
        /// 查看该查询的上一页.
        /// </summary>
        private void OutBillApplyLastPageClick(object sender, EventArgs e)
        {
            // Steps back one page but never below 1. On page 1, for example, the index goes to 0,
            // is reset to 1, and page 1 is queried again.
            this.dgvOutBillApply.PageIndex--;
            if (this.dgvOutBillApply.PageIndex <= 0)
            {
                this.dgvOutBillApply.PageIndex = 1;
            }
            QueryOutBillApply();
        }

        /// <summary> 
        /// 查看该查询的下一页.
        /// </summary>
        private void OutBillApplyNextPageClick(object sender, EventArgs e)
        {
            // On the last page, for example PageIndex 3 of PageCount 3, the index goes to 4, is
            // put back to 3, and a message is shown without querying.
            this.dgvOutBillApply.PageIndex++;
            if (this.dgvOutBillApply.PageIndex > this.dgvOutBillApply.PageCount)
            {
                this.dgvOutBillApply.PageIndex--;
                MyMessageBox.Show(BillView.Library.ReaderResourceObject.GetResourceString("AlreadyMaxPage"), BillView.Library.ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon);
                return;
            }
            QueryOutBillApply();
        }

        /// <summary> 
        /// 查看该查询的最后一页.
        /// </summary>
        private void OutBillApplyEndPageClick(object sender, EventArgs e)
        {
            // Moves straight to PageCount and queries that page.
            this.dgvOutBillApply.PageIndex = this.dgvOutBillApply.PageCount;
            QueryOutBillApply();
        }

        /// <summary> 
        /// 查看该查询的任意页
        /// </summary>
        private void OutBillApplyGoClick(object sender, EventArgs e)
        {
            // A result of -1 from StrToLong is treated as "not a number", so text such as "abc" is
            // rejected with a message.
            if (UtilCommon.ConvertType.StrToLong(this.dgvOutBillApply.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字", BillView.Library.ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon);
                return;
            }
            // The current page is kept so it can be restored if the requested page is past the
            // end.
            long lastPageIndex = this.dgvOutBillApply.PageIndex;
            this.dgvOutBillApply.PageIndex = UtilCommon.ConvertType.StrToLong(this.dgvOutBillApply.SearchPage);
            // Pages above PageCount restore the previous index and show a message. For example,
            // requesting 9 of 5 pages keeps the current page.
            if (this.dgvOutBillApply.PageIndex > this.dgvOutBillApply.PageCount)
            {
                this.dgvOutBillApply.PageIndex = lastPageIndex;
                MyMessageBox.Show(BillView.Library.ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), BillView.Library.ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon);
                return;
            }
            QueryOutBillApply();
        }

        /// <summary>
        /// 获取出库申请仓单信息的DataSet
        /// </summary>
        private DataSet GetOutBillApplyDataSet(List<ApplyOutBillCollectionVO> applyOutBillInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            // Builds one table named "ApplyOutBillTable", with one column per configured key,
            // typed by GetColumnType from the column's DataType. FillOutBillApply reads the table
            // by that name.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("ApplyOutBillTable");
            try
            {
                foreach (KeyValuePair<string, ColItemInfoVO> keyValuePair in dictOrderColumnInfo)
                {
                    Type type = BillView.Library.DataGridViewHandle.GetColumnType(keyValuePair.Value.DataType);
                    DataColumn dc = new DataColumn(keyValuePair.Key, type);
                    dt.Columns.Add(dc);
                }

                ds.Tables.Add(dt);

                // Each VO field is copied only when its column exists, so the INI configuration
                // decides which fields reach the grid.
                for (int index = 0; index < applyOutBillInfoList.Count; index++)
                {
                    ApplyOutBillCollectionVO orderObj = applyOutBillInfoList[index];


                    DataRow dr = dt.NewRow();
                    
                    if (dt.Columns.Contains("OutBillID"))
                    {
                        dr["OutBillID"] = orderObj.OutBillID;
                    }
                    if (dt.Columns.Contains("BillID"))
                    {
                        dr["BillID"] = orderObj.BillID;
                    }
                    if (dt.Columns.Contains("BreedName"))
                    {
                        dr["BreedName"] = orderObj.BreedName;
                    }
                    if (dt.Columns.Contains("WarehouseID"))
                    {
                        dr["WarehouseID"] = orderObj.WarehouseID;
                    }
                    if (dt.Columns.Contains("CommodityQty"))
                    {
                        dr["CommodityQty"] = orderObj.CommodityQty;
                    }
                    if (dt.Columns.Contains("Unit"))
                    {
                        dr["Unit"] = orderObj.Unit;
                    }                    
                    if (dt.Columns.Contains("HandleTime"))
                    {
                        // An empty handle time is shown as "--".
                        if (string.IsNullOrEmpty(orderObj.HandleTime))
                        {
                            dr["HandleTime"] = "--";
                        }
                        else
                        {
                            dr["HandleTime"] = orderObj.HandleTime;
                        }
                    }
                    if (dt.Columns.Contains("DispatchedFee"))
                    {
                        // An empty dispatch fee is shown as "--".
                        if (string.IsNullOrEmpty(orderObj.DispatchedFee))
                        {
                            dr["DispatchedFee"] = "--";
                        }
                        else
                        {
                            dr["DispatchedFee"] = orderObj.DispatchedFee;
                        }
                    }
                    if (dt.Columns.Contains("CreateTime"))
                    {
                        dr["CreateTime"] = orderObj.CreateTime;
                    }
                    if (dt.Columns.Contains("TelPhone"))
                    {
                        dr["TelPhone"] = orderObj.TelPhone;
                    }
                    if (dt.Columns.Contains("PostCode"))
                    {
                        dr["PostCode"] = orderObj.PostCode;
                    }
                    if (dt.Columns.Contains("TakeGoodsAddress"))
                    {
                        dr["TakeGoodsAddress"] = orderObj.TakeGoodsAddress;
                    }
                    if (dt.Columns.Contains("UserIDNO"))
                    {
                        dr["UserIDNO"] = orderObj.UserIDNO;
                    }
                    if (dt.Columns.Contains("UserName"))
                    {
                        dr["UserName"] = orderObj.UserName;
                    }
                    if (dt.Columns.Contains("OutBillKey"))
                    {
                        dr["OutBillKey"] = orderObj.OutBillKey;//记录流水号
                    }

                    // The displayed type is a resource looked up by prefix plus value, for example
                    // BillType 2 looks up "OutBillType2". The raw number goes to OutBillTypeValue.
                    if (dt.Columns.Contains("OutBillType"))
                    {
                        dr["OutBillType"] = ReaderResourceObject.GetResourceString("OutBillType" + orderObj.BillType);
                    }
                    if (dt.Columns.Contains("OutBillTypeValue"))
                    {
                        dr["OutBillTypeValue"] = orderObj.BillType;
                    }
                    // The mode display follows the same pattern, for example OutBillMode 1 looks
                    // up "OutBillMode1", and the raw value goes to OutBillModeValue.
                    if (dt.Columns.Contains("OutBillMode"))
                    {
                        dr["OutBillMode"] = ReaderResourceObject.GetResourceString("OutBillMode" + orderObj.OutBillMode);
                    }
                    if (dt.Columns.Contains("OutBillModeValue"))
                    {
                        dr["OutBillModeValue"] = orderObj.OutBillMode;
                    }
                    if (dt.Columns.Contains("State"))
                    {
                        if (string.IsNullOrEmpty(orderObj.DispatchedFee) || Convert.ToDouble(orderObj.DispatchedFee) == 0)
                        {
                            if (orderObj.State == 2)
                            {
                                dr["State"] = "配送费用到付";
                            }
                            else
                            {
                                dr["State"] = ReaderResourceObject.GetResourceString("State" + orderObj.State);
                            }
                        }
                        else
                        {
                            dr["State"] = ReaderResourceObject.GetResourceString("State" + orderObj.State);
                        }
                    }
                    if (dt.Columns.Contains("StateValue"))
                    {
                        // The raw state goes to StateValue. The cell click handler reads it back
                        // from this column to choose which actions are allowed.
                        dr["StateValue"] = orderObj.State;
                    }
                    if (dt.Columns.Contains("Operation"))
                    {
                        // The operation image depends on state. State 0 gets the revoke image, and
                        // state 1 gets the image with both revoke and confirm-fee parts, matching
                        // the left and right halves the click handler checks. Any other state gets
                        // a third image that has no click action.
                        if (orderObj.State == 0)
                        {
                            dr["Operation"] = BillView.Library.FormStyleConfig.ResizeImage
    (new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Operation9.png"));//撤销
                        }
                        else if (orderObj.State == 1)
                        {
                            dr["Operation"] = BillView.Library.FormStyleConfig.ResizeImage
    (new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Operation7.png"));//撤销//确定运费
                        }
                        else
                        {
                            dr["Operation"] = BillView.Library.FormStyleConfig.ResizeImage
    (new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image/Operation10.png"));
                        }
                    }
                    dt.Rows.Add(dr);
                }

            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("获取出库申请dataset出错，错误原因：" + ex.Message);
                // Any failure while building the DataSet is logged and returns null, so
                // FillOutBillApply leaves the grid unchanged.
                return null;
            }
            return ds;
        }
        

        #region 查询按钮的单击事件
        /// <summary>
        /// 查询出库申请仓单
        /// </summary>
        private void BtnQueryOutBillApply()
        {
            // Queries with the current PageIndex, so a new search or reset does not go back to
            // page 1.
            QueryOutBillApply();
        }
        #endregion

        #region 获取筛选条件
        /// <summary>
        /// 拼筛选条件
        /// </summary>
        /// <returns>出库申请的查询条件</returns>
        private string GetOutBillApplySql()
        {
            // " 1=1 " is always true, so each added clause can simply start with "and".
            string sqlCondition = " 1=1 ";
            if (!string.IsNullOrEmpty(txtBillID.Text.Trim())) 
            {
                // Only text that parses as a number is added as a filter. For example, "12345"
                // gives " 1=1  and BillID ='12345'", and a value StrToLong rejects leaves just "
                // 1=1 ".
                if (UtilCommon.ConvertType.StrToLong(txtBillID.Text.Trim()) != -1)
                {
                    sqlCondition = sqlCondition + " and BillID ='" + txtBillID.Text.Trim() + "'";
                }
            }
            return sqlCondition;
        }
        #endregion
        #endregion

        #region 出库申请DataGridView中的事件
        /// <summary>
        /// 列标头鼠标左键单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dgvOutBillApply_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked index is stored for SortArrows when the result arrives.
            ColumnHeaderIndex = e.ColumnIndex;
            // Maps the grid column name to its SortField from the column dictionary.
            sortFieldOutBillApply = GetSortColumnNameOutBillApply(this.dgvOutBillApply.dgvDefine.Columns[e.ColumnIndex].Name);
            // The direction flips on every header click, whichever column it is. For example,
            // after an ascending sort on one column, clicking a different column sorts it
            // descending.
            this.sortDirectOutBillApply = (this.sortDirectOutBillApply.ToLowerInvariant() == "asc" ? "desc" : "asc");
            QueryOutBillApply();
        }
        /// <summary>
        /// 获取列的排序字段
        /// </summary>
        protected string GetSortColumnNameOutBillApply(string columnName)
        {
            try
            {
                // A column name missing from the dictionary throws; the catch logs it and returns
                // "", which becomes the sort field sent to the service.
                return this.dictOutBillApplyColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                return "";
            }
        }

        //鼠标离开datagridview
        void dgvOutBillApply_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The last column holds the operation images. RowIndex >= 0 excludes the header row,
            // whose index is -1. The cursor is set on this control rather than on the grid.
            if (e.ColumnIndex == this.dgvOutBillApply.dgvDefine.Columns.Count - 1 && e.RowIndex >= 0)//撤销、确定配送费
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        //鼠标悬浮
        void dgvOutBillApply_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Shows a hand cursor over operation cells, and CellMouseLeave restores the arrow.
            if (e.ColumnIndex == this.dgvOutBillApply.dgvDefine.Columns.Count - 1 && e.RowIndex >= 0)//撤销、确定配送费
            {
                this.Cursor = Cursors.Hand;
            }
        }

        //鼠标点击datagridview
        void dgvOutBillApply_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == this.dgvOutBillApply.dgvDefine.Columns.Count - 1 && e.RowIndex >= 0)//撤销、确定配送费
            {
                // The width of the operation column is used to split each of its cells into a left
                // and a right half.
                int width = this.dgvOutBillApply.dgvDefine.Columns[this.dgvOutBillApply.dgvDefine.ColumnCount - 1].Width;

                // The grid must contain OutBillID, BillID and StateValue columns, because they are
                // read by name here. The OutBillID is stored in curOutBillID before any action is
                // taken.
                curOutBillID = UtilCommon.ConvertType.StrToLong(this.dgvOutBillApply.dgvDefine.Rows[e.RowIndex].Cells["OutBillID"].Value.ToString());
                long billID = UtilCommon.ConvertType.StrToLong(this.dgvOutBillApply.dgvDefine.Rows[e.RowIndex].Cells["BillID"].Value.ToString());
                short stateValue = UtilCommon.ConvertType.StrToShort(this.dgvOutBillApply.dgvDefine.Rows[e.RowIndex].Cells["StateValue"].Value.ToString());//仓单出库申请状态
                // State 1 splits the cell. With a width of 120, for example, a click at X 30 asks
                // to revoke and a click at X 80 asks to confirm the fee.
                if (stateValue == 1)
                {
                    if (e.X < width / 2)
                    {
                        if (MyMessageBox.Show("您确定要撤销" + billID + "号仓单的出库申请吗？", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon) == DialogResult.OK)
                        {
                            // Revoking runs only after the user confirms with OK.
                            LogoutOutBill(curOutBillID);
                        }
                    }
                    else if (e.X >= width / 2)
                    {
                        if (this.dgvOutBillApply.dgvDefine.Rows[e.RowIndex].Cells["StateValue"].Value.ToString() == "1")
                        {
                            //确定配送费
                            if (MyMessageBox.Show(ReaderResourceObject.GetResourceString("MakeSureConfirmDispatchFee"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon) == DialogResult.OK)
                            {
                                // Confirming the fee runs only after the user answers OK to the
                                // resource prompt.
                                ConfirmDispatchFee(curOutBillID);
                            }
                        }
                        else
                        {
                            MyMessageBox.Show("只有当状态为已设置配送费用时才可以确定配送费", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Error, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon);
                            return;
                        }
                    }
                }
                else if (stateValue == 0)
                {
                    // In state 0 the whole cell revokes. Other states do nothing on click.
                    if (MyMessageBox.Show("您确定要撤销" + billID + "号仓单的出库申请吗？", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon) == DialogResult.OK)
                    {
                        LogoutOutBill(curOutBillID);
                    }
                }
            }
        }
        /// <summary>
        /// 导出出库申请单数据
        /// </summary>
        void OutBillApplyExport_Click(object sender, EventArgs e)
        {
            // Exports the inner grid's contents to Excel through the shared helper.
            BillView.Library.DataGridViewHandle.DataGridViewToExcel(this.dgvOutBillApply.dgvDefine);
        }
        #endregion

        #region 出库申请相关
        #region 撤销出库
        /// <summary>
        /// 当前操作的出库单号
        /// </summary>
        long curOutBillID;
        
        /// <summary>
        /// 撤销出库申请
        /// </summary>
        private void LogoutOutBill(long billID)
        {
            // Sends the revoke request with the given OutBillID. The result comes back through
            // LogoutOutBillCallBack, and the pager buttons are not disabled meanwhile.
            WaitCallback callback = new WaitCallback(LogoutOutBillCallBack);

            LogoutOutBillConditionVO conditionVO = new LogoutOutBillConditionVO();
            conditionVO.OutBillID = billID;

            // Recreates the service if the field was cleared.
            if (this.logoutOutBillService == null)
            {
                logoutOutBillService = new LogoutOutBillService();
            }
            try
            {
                this.logoutOutBillService.LogoutOutBillByAsync(conditionVO, callback);
            }
            catch (Exception ex)
            {
                // A call that throws is only logged, and no message is shown to the user.
                BillMemoryData.GetInstance().BillLogger.Error("撤销出库申请出错，错误原因为：" + ex.Message);
            }
        }
        /// <summary>
        /// 撤销出库申请的回调函数
        /// </summary>
        private void LogoutOutBillCallBack(object o)
        {
            SendOrPostCallback method = new SendOrPostCallback(LogoutOutBillResult);

            // Marshals the revoke response onto the form's thread before it is handled.
            billForm.synchronizationContest.Send(method, o);
        }

        /// <summary>
        /// 处理撤销出库申请的结果
        /// </summary>
        private void LogoutOutBillResult(object o)
        {
            // A null response or a negative RetCode shows the failure message.
            LogoutOutBillResponseVO response = (LogoutOutBillResponseVO)o;

            if (response != null && response.Result.RetCode >= 0)
            {
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("LogoutOutBillApplySucess"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Information, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon);
                // On success the current page is queried again, so the changed state and operation
                // image appear.
                QueryOutBillApply();
                return;
            }

            MyMessageBox.Show(ReaderResourceObject.GetResourceString("LogoutOutBillApplyFailure"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Error, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon);
        }

        #endregion

        #region 确定配送费
        /// <summary>
        /// 确定配送费
        /// </summary>
        /// <param name="outBillID"></param>
        private void ConfirmDispatchFee(long outBillID)
        {
            // Sends the confirm-fee request with the given OutBillID. The response is marshalled
            // through ConfirmDispatchFeeCallBack like the revoke flow.
            WaitCallback callback = new WaitCallback(ConfirmDispatchFeeCallBack);

            ConfirmDispatchFeeConditionVO conditionVO = new ConfirmDispatchFeeConditionVO();
            conditionVO.OutBillID = outBillID;

            // Recreates the service if the field was cleared.
            if (this.confirmDispatchFeeService == null)
            {
                confirmDispatchFeeService = new ConfirmDispatchFeeService();
            }
            try
            {
                confirmDispatchFeeService.ConfirmDispatchFeeByAsync(conditionVO, callback);
            }
            catch (Exception ex)
            {
                // A call that throws is only logged, and no message is shown to the user.
                BillMemoryData.GetInstance().BillLogger.Error("确定配送费用出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// 查询确定配送费用的回调函数
        /// </summary>
        private void ConfirmDispatchFeeCallBack(object o)
        {
            SendOrPostCallback method = new SendOrPostCallback(ConfirmDispatchFeeResult);

            // Runs ConfirmDispatchFeeResult on the form's synchronization context and waits for
            // it.
            billForm.synchronizationContest.Send(method, o);
        }

        /// <summary>
        /// 查询确定配送费用
        /// </summary>
        private void ConfirmDispatchFeeResult(object o)
        {
            ConfirmDispatchFeeResponseVO response = (ConfirmDispatchFeeResponseVO)o;

            if (response != null)
            {
                // A RetCode of 0 or more counts as success: a message is shown and the current
                // page is reloaded.
                if (response.Result.RetCode >= 0)
                {
                    MyMessageBox.Show(ReaderResourceObject.GetResourceString("ConfirmDispatchFeeSucess"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Information, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon);
                    QueryOutBillApply();
                    return;
                }
                // A negative RetCode shows the response's own RetMessage, while a null response
                // shows the generic failure resource below.
                MyMessageBox.Show(response.Result.RetMessage, ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Information, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon);
                return;
            }
            MyMessageBox.Show(ReaderResourceObject.GetResourceString("ConfirmDispatchFeeFailure"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, MessageBoxIcon.Error, BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon") as System.Drawing.Icon);
        }
        #endregion

        #endregion
        #region 私有变量

        /// <summary>
        /// 指定两个控件的X坐标的水平间距
        /// </summary>
        private int horizontalDistanse = 10;
        #endregion
    }
}
