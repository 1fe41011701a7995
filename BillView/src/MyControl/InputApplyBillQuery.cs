/*
 * Shows a paged list of input-apply bill records in a grid, narrowed by a bill ID the user types.
 * The constructor wires the pager buttons and header clicks. Load sets texts, colors, fonts and
 * layout from the main form. InitInputApplyBillQueryColumnInfo fills
 * dictInputApplyBillQueryColumnInfo from an INI file; the context menu, the DataTable columns and
 * the sort-field lookup all read that dictionary, so it must run first. QueryInputApplyBill sends
 * page, page size and sort state to the service asynchronously, and FillInputApplyBillCallback
 * hands the result to FillInputApplyBill on the form's synchronization context, where the rows are
 * filtered by bill ID and bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillService;
using BillService.Service;
using BillService.VO;
using BillView.Library;
using BillView.VO;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SYSCommon.Library;
using UtilCommon;
using UtilFile.INI;

namespace BillView.MyControl
{
    /// <summary>
    /// InputApplyBillQuery 的摘要说明。
    /// </summary>
    public partial class InputApplyBillQuery : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="billForm">主窗体</param>
        public InputApplyBillQuery(BillForm billForm)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Stored after InitializeComponent; SetControl, SetLocation and
            // FillInputApplyBillCallback all reach through this reference, so it must be set
            // before Load or any query runs.
            this.billForm = billForm;
            // Runs in the constructor, so the pager, header-click and context-menu hookups are
            // made once per instance, after InitializeComponent has created dgvInputApplyBill.
            LoadInputApplyBillDelegate();
        }

        private void InputApplyBillQuery_Load(object sender, System.EventArgs e)
        {
            // Replaces the designer's page size of 10; QueryInputApplyBill sends this value as
            // PagNum, so it sets how many rows the service returns per page.
            this.dgvInputApplyBill.NumPerPage = 40;

            //设置文字值
            SetControlText();
            //设置颜色
            SetColor();
            //设置字体
            SetFont();
            //设置位置
            SetLocation();

            // Called after the text, color, font and layout steps, so the shared grid style is
            // applied last.
            BillView.Library.DataGridViewHandle.SetDgvStyle(dgvInputApplyBill);
        }

        /// <summary>
        /// 设置控件位置
        /// </summary>
        /// <param name="control">控件类型</param>
        private void SetControl(System.Windows.Forms.Control control)
        {
            // Both levels of the lookup are checked; if the form has no entry for this control, it
            // keeps its designer location and size.
            if (this.billForm.ControlsRectangle.ContainsKey("InputApplyBillQuery") && this.billForm.ControlsRectangle["InputApplyBillQuery"].ContainsKey(control.Name))
            {
                // Location and size come from one stored rectangle: X and Y for the point, Width
                // and Height for the size.
                control.Location = new System.Drawing.Point(this.billForm.ControlsRectangle["InputApplyBillQuery"][control.Name].X, this.billForm.ControlsRectangle["InputApplyBillQuery"][control.Name].Y);
                control.Size = new System.Drawing.Size(this.billForm.ControlsRectangle["InputApplyBillQuery"][control.Name].Width, this.billForm.ControlsRectangle["InputApplyBillQuery"][control.Name].Height);
            }
        }

        /// <summary>
        /// 设置控件所在位置
        /// </summary>
        private void SetLocation()
        {
            // The label goes first because the three calls after the SetControl calls compute the
            // Y of the text box and buttons from the label's final position.
            SetControl(labBillID);
            SetControl(txtBillID);
            SetControl(btnQuery);
            SetControl(btnReset);
            // Only Y changes: CalculateY takes the label and each control's own height, so
            // controls of different heights line up with the label while keeping their X.
            this.txtBillID.Location = new System.Drawing.Point(this.txtBillID.Location.X, BillView.Library.FormStyleConfig.CalculateY(labBillID, this.txtBillID.Height));
            this.btnQuery.Location = new System.Drawing.Point(this.btnQuery.Location.X, BillView.Library.FormStyleConfig.CalculateY(labBillID, this.btnQuery.Height));
            this.btnReset.Location = new System.Drawing.Point(this.btnReset.Location.X, BillView.Library.FormStyleConfig.CalculateY(labBillID, this.btnReset.Height));
            // Unlike SetControl, this reads the grid entry without a ContainsKey check and copies
            // only X and Y; the grid's size stays as set by the designer and its anchors.
            this.dgvInputApplyBill.Location = new System.Drawing.Point(this.billForm.ControlsRectangle["InputApplyBillQuery"]["dgvInputApplyBill"].X, this.billForm.ControlsRectangle["InputApplyBillQuery"]["dgvInputApplyBill"].Y);
        }

        /// <summary>
        /// 设置控件字体
        /// </summary>
        private void SetFont()
        {
            // The label and text box share one font and the two buttons share another.
            this.labBillID.Font = BillView.Library.BillFont.SixTeenFont;
            this.txtBillID.Font = BillView.Library.BillFont.SixTeenFont;
            this.btnQuery.Font = BillView.Library.BillFont.FourTeenFont;
            this.btnReset.Font = BillView.Library.BillFont.FourTeenFont;
        }

        /// <summary>
        /// 加载代理类「前一页」「后一页」「最后一页」「第一页」「跳转」的点击事件
        /// </summary>
        private void LoadInputApplyBillDelegate()
        {
            // The handlers are chosen by the code, not the event names: LastPage_Clicks steps back
            // one page, NextPage_Clicks steps forward, EndPage_Clicks jumps to PageCount and
            // Go_Clicks jumps to the typed page.
            dgvInputApplyBill.FirstPage_Clicks += new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.FirstPage_Click(InputApplyBillFirstPageClick);
            dgvInputApplyBill.LastPage_Clicks += new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.LastPage_Click(InputApplyBillLastPageClick);
            dgvInputApplyBill.NextPage_Clicks += new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.NextPage_Click(InputApplyBillNextPageClick);
            dgvInputApplyBill.EndPage_Clicks += new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.EndPage_Click(InputApplyBillEndPageClick);
            dgvInputApplyBill.Go_Clicks += new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.Go_Click(InputApplyBillGoClick);
            ((DataGridView)(dgvInputApplyBill.dgvDefine)).ColumnHeaderMouseClick += dgvInputApplyBill_ColumnHeaderMouseClick;
            ((Control)(dgvInputApplyBill.dgvDefine)).ContextMenuStrip = contextMenuStripInputApplyBill;
        }

        /// <summary>
        /// 设置页面文字值
        /// </summary>
        private void SetControlText()
        {
            // Only the label and the query button get resource text; btnReset keeps its designer
            // text.
            this.labBillID.Text = BillView.Library.ReaderResourceObject.GetResourceString("BillID");
            this.btnQuery.Text = BillView.Library.ReaderResourceObject.GetResourceString("SearchNow");
        }

        /// <summary>
        /// 设置页面控件颜色
        /// </summary>
        private void SetColor()
        {
            // The query button uses the select-button palette and the reset button the
            // refresh-button palette; each button's mouse-down color equals its back color.
            BillView.Library.ControlColorSet.SetColor(this.txtBillID);
            this.btnQuery.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            this.btnQuery.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            this.btnQuery.BackColor = SysColors.SelectButtonBackColor;
            this.btnQuery.ForeColor = SysColors.ButtonForeColor;
            this.btnReset.ForeColor = SysColors.ButtonForeColor;
            this.btnReset.BackColor = SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        
            // The control's own colors are set last, after the child controls.
            this.BackColor = SysColors.BackColor;
            this.ForeColor = SysColors.ForeColor;
        }

        /// <summary>
        /// 初始化仓单列表列
        /// </summary>
        internal void InitInputApplyBillQueryColumnInfo()
        {
            // The path is BaseDirectory plus a relative config folder plus the file name; the
            // IniFile is kept in a field because SaveInputApplyBillPlot_Click writes back to the
            // same file.
            inputApplyBillQueryIniFile = new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, @"BillModule/Config/BillItems/", "InputApplyBill.ini"));
            // Every key of the "InputApplyBill" section is read; GetDataGridViewColumnInfo turns
            // those pairs into the column settings.
            Dictionary<string, string> currentInputApplyBillIniKeyValue = inputApplyBillQueryIniFile.GetAllKeyValue("InputApplyBill");
            // The dictionary is replaced, not merged; its enumeration order drives the DataTable
            // columns and the menu item order.
            this.dictInputApplyBillQueryColumnInfo = BillView.Library.DataGridViewHandle.GetDataGridViewColumnInfo(currentInputApplyBillIniKeyValue);
            BillView.Library.DataGridViewHandle.InitDataGridViewColumn(this.dgvInputApplyBill.dgvDefine, this.dictInputApplyBillQueryColumnInfo);
        }

        /// <summary>
        /// 初始化仓单列表右键菜单，快捷菜单
        /// </summary>
        public void InitInputApplyBillContextMenuStrip()
        {
            // Any exception is logged and swallowed, so the menu can stay partly built.
            try
            {
                //显示列信息菜单及菜单项
                ToolStripMenuItem SetColumnsMenugrid = new ToolStripMenuItem(BillView.Library.ReaderResourceObject.GetResourceString("ShowItems"));
                // Items are appended without clearing, so each call adds another full set of menu
                // entries.
                this.contextMenuStripInputApplyBill.Items.Add(SetColumnsMenugrid);
                ColItemInfoVO colInfo = null;
                String tMenuItem;
                ToolStripMenuItem FMenuItemUnit = null;

                foreach (KeyValuePair<string, ColItemInfoVO> item in this.dictInputApplyBillQueryColumnInfo)
                {
                    colInfo = this.dictInputApplyBillQueryColumnInfo[item.Key];

                    // DisplayType 2 gets no menu item at all; 0 gives a checked item and any other
                    // value, for example 1, an unchecked one.
                    if (colInfo.DisplayType != 2)
                    {
                        tMenuItem = BillView.Library.ReaderResourceObject.GetResourceString(item.Key);
                        // The item's Name is the column key, so the click handler receives the
                        // column key through sender.
                        FMenuItemUnit = new ToolStripMenuItem(tMenuItem, null, null, item.Key);
                        SetColumnsMenugrid.DropDownItems.Add(FMenuItemUnit);

                        if (colInfo.DisplayType == 0)
                        {
                            FMenuItemUnit.Checked = true;
                        }
                        else
                        {
                            FMenuItemUnit.Checked = false;
                        }
                        FMenuItemUnit.Click += new System.EventHandler(InputApplyBillStripMenuItems_Click);
                    }
                }
                //保存列模式菜单项
                ToolStripMenuItem SaveModel = new ToolStripMenuItem(BillView.Library.ReaderResourceObject.GetResourceString("SavePlotItem"));
                this.contextMenuStripInputApplyBill.Items.Add(SaveModel);
                // Saves the current column layout to the same file and section that
                // InitInputApplyBillQueryColumnInfo read.
                SaveModel.Click += new System.EventHandler(SaveInputApplyBillPlot_Click);

                //数据导出菜单及菜单项
                ToolStripMenuItem ExportChildMenugrid = new ToolStripMenuItem(BillView.Library.ReaderResourceObject.GetResourceString("DataExport"));
                this.contextMenuStripInputApplyBill.Items.Add(ExportChildMenugrid);

                //数据导出菜单项
                ToolStripMenuItem ExportExcel = new ToolStripMenuItem(BillView.Library.ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                ExportChildMenugrid.DropDownItems.Add(ExportExcel);
                ExportExcel.Click += new System.EventHandler(InputApplyBillExport_Click);
            }
            catch (Exception e)
            {
                // Logs only the exception message, not the stack.
                BillMemoryData.GetInstance().BillLogger.Error("初始化仓单申请列表快捷菜单出错，错误原因：" + e.Message);
            }
        }

        /// <summary>
        /// 仓单列表菜单栏的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputApplyBillStripMenuItems_Click(object sender, System.EventArgs e)
        {
            // The column display logic is delegated; sender is the menu item whose Name is the
            // column key.
            BillView.Library.DataGridViewHandle.ShowDataGridViewItems(sender, dictInputApplyBillQueryColumnInfo, dgvInputApplyBill.dgvDefine);
        }

        /// <summary>
        /// 固定显示方案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveInputApplyBillPlot_Click(object sender, System.EventArgs e)
        {
            // Writes to inputApplyBillQueryIniFile, which is only assigned in
            // InitInputApplyBillQueryColumnInfo, so that method must have run before a save.
            BillView.Library.DataGridViewHandle.SaveDataGridViewPlot(inputApplyBillQueryIniFile, "InputApplyBill", dictInputApplyBillQueryColumnInfo, dgvInputApplyBill.dgvDefine);
        }

        /// <summary>
        /// 导出菜单项事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputApplyBillExport_Click(object sender, System.EventArgs e)
        {
            BillView.Library.DataGridViewHandle.DataGridViewToExcel(dgvInputApplyBill.dgvDefine);
        }

        /// <summary>
        /// 查询仓单申请列表
        /// </summary>
        internal void QueryInputApplyBill()
        {
            // Pager buttons are disabled until a result arrives; only FillInputApplyBill
            // re-enables them, and only when the DataSet is built, so a null result leaves them
            // disabled.
            this.dgvInputApplyBill.DisableBtn();
            WaitCallback fillComBack = new WaitCallback(FillInputApplyBillCallback);

            InputApplyBillQueryConditionVO InputApplyBillQueryCondition = new InputApplyBillQueryConditionVO();
            // The condition carries page, size and sort only; the typed bill ID is applied later
            // by GetInputApplyBillSql on the rows that come back.
            InputApplyBillQueryCondition.CurrentPag = this.dgvInputApplyBill.PageIndex;
            // Only "desc" in any case maps to 1; every other value, including the starting "ASC",
            // maps to 0.
            if ("desc".Equals(sortDirectInputApplyBill.ToLowerInvariant()))
            {
                InputApplyBillQueryCondition.IsAscDesc = 1;
            }
            else
            {
                InputApplyBillQueryCondition.IsAscDesc = 0;
            }
            InputApplyBillQueryCondition.PagNum = this.dgvInputApplyBill.NumPerPage;

            // Starts as the field's default; after a header click it is that column's SortField,
            // or an empty string if the lookup failed.
            InputApplyBillQueryCondition.SortFiled = sortFieldInputApplyBill;
            // The field is created at declaration, so this recreates the service only if it has
            // been set to null.
            if (InputApplyBillQueryService == null)
            {
                InputApplyBillQueryService = new BillService.Service.InputApplyBillQueryService();
            }
            try
            {
                // The catch covers only exceptions raised while starting the call; failures while
                // filling the result are handled in FillInputApplyBill.
                InputApplyBillQueryService.InputApplyBillQueryByAsync(InputApplyBillQueryCondition, fillComBack);
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询仓单申请列表出错，错误原因为：" + e.Message);
            }
        }

        /// <summary>
        /// Runs on whatever thread the service calls back on; Send runs FillInputApplyBill through
        /// the form's context and blocks this thread until it returns.
        /// </summary>
        private void FillInputApplyBillCallback(object o)
        {
            SendOrPostCallback cbUpdateMsg = new SendOrPostCallback(FillInputApplyBill);
            this.billForm.synchronizationContest.Send(cbUpdateMsg, o);
        }

        /// <summary>
        /// 填充仓单申请列表dataview
        /// </summary>
        /// <param name="o"></param>
        private void FillInputApplyBill(object o)
        {
            // A null result returns at once, without re-enabling the pager or touching the grid.
            if (o == null)
            {
                return;
            }
            try
            {
                // A result of another type makes the cast throw; the catch below logs it and the
                // grid stays as it was.
                List<InputApplyBillCollectionVO> list = (System.Collections.Generic.List<InputApplyBillCollectionVO>)o;
               
                // The DataSet is kept in a field and rebuilt from scratch on every result.
                this.InputApplyBillDataSet = GetInputApplyBillDataSet(list, this.dictInputApplyBillQueryColumnInfo);
                if (this.InputApplyBillDataSet != null)
                {
                    this.dgvInputApplyBill.EnableBtn();
                    string sql = GetInputApplyBillSql();
                    // The table name must match the one created in GetInputApplyBillDataSet; the
                    // filter string and the fixed "BillID", "Desc" arguments go to DataTableSort.
                    DataTable dt = BillView.Library.DataGridViewHandle.DataTableSort(InputApplyBillDataSet.Tables["InputApplyBillTable"], sql, "BillID", "Desc");
                    // The total comes from the shared BillMemoryData instance, not from the length
                    // of the returned list.
                    this.dgvInputApplyBill.TotalCount = BillMemoryData.GetInstance().InputApplyBillTotalCount;
                    this.dgvInputApplyBill.DataSource = dt.DefaultView;
                    // Redraws the sort arrow on ColumnClickIndex; before any header click it is
                    // -1.
                    DataGridViewHandle.SortArrows(dgvInputApplyBill, ColumnClickIndex, sortDirectInputApplyBill);
                }
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("填充仓单申请列表datagrideview出错，错误原因：" + e.Message);
            }
        }

        /// <summary>
        /// 首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputApplyBillFirstPageClick(object sender, System.EventArgs e)
        {
            // Page indexes start at 1 here.
            this.dgvInputApplyBill.PageIndex = 1;
            QueryInputApplyBill();
        }
        /// <summary>
        /// 前一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputApplyBillLastPageClick(object sender, System.EventArgs e)
        {
            // Example: on page 1 this gives 0, which is clamped back to 1, and the query still
            // runs.
            this.dgvInputApplyBill.PageIndex = this.dgvInputApplyBill.PageIndex - 1;
            if (this.dgvInputApplyBill.PageIndex <= 0)
            {
                this.dgvInputApplyBill.PageIndex = 1;
            }

            QueryInputApplyBill();
        }
        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputApplyBillNextPageClick(object sender, System.EventArgs e)
        {
            // Example: with PageCount 5 and PageIndex 5 this gives 6, which exceeds 5, so the
            // index returns to 5, a message is shown and no query is sent.
            this.dgvInputApplyBill.PageIndex = this.dgvInputApplyBill.PageIndex + 1;
            if (this.dgvInputApplyBill.PageIndex > this.dgvInputApplyBill.PageCount)
            {
                this.dgvInputApplyBill.PageIndex = this.dgvInputApplyBill.PageIndex - 1;
                MyMessageBox.Show(BillView.Library.ReaderResourceObject.GetResourceString("AlreadyMaxPage"), BillView.Library.ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (System.Drawing.Icon)(BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon")));
                return;
            }
            QueryInputApplyBill();
        }
        /// <summary>
        /// 末页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputApplyBillEndPageClick(object sender, System.EventArgs e)
        {
            // Jumps straight to PageCount with no further check.
            this.dgvInputApplyBill.PageIndex = this.dgvInputApplyBill.PageCount;
            QueryInputApplyBill();
        }
        /// <summary>
        /// 转到指定页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputApplyBillGoClick(object sender, System.EventArgs e)
        {
            // A converted value of -1 is treated as non-numeric input and stops here before
            // PageIndex changes.
            if (UtilCommon.ConvertType.StrToLong(this.dgvInputApplyBill.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字", BillView.Library.ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (System.Drawing.Icon)(BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon")));
                return;
            }
            // Kept so an index beyond PageCount can be rolled back.
            long oldPageIndex = this.dgvInputApplyBill.PageIndex;
            this.dgvInputApplyBill.PageIndex = UtilCommon.ConvertType.StrToLong(this.dgvInputApplyBill.SearchPage);
            // Only the upper bound is checked against PageCount.
            if (this.dgvInputApplyBill.PageIndex > this.dgvInputApplyBill.PageCount)
            {
                this.dgvInputApplyBill.PageIndex = oldPageIndex;
                MyMessageBox.Show(BillView.Library.ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), BillView.Library.ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (System.Drawing.Icon)(BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon")));
                return;
            }
            QueryInputApplyBill();
        }

        /// <summary>
        /// 获得仓单申请查询条件语句
        /// </summary>
        /// <returns></returns>
        private string GetInputApplyBillSql()
        {
            // The " 1=1 " base lets each condition be appended with " and ". Example: "0123" gives
            // " 1=1  and BillID ='0123'".
            string sql = " 1=1 ";
            if (!string.IsNullOrEmpty(this.txtBillID.Text.Trim()))
            {
                // Emptiness is tested on the trimmed text but the untrimmed text is inserted;
                // single quotes are doubled so they stay inside the literal.
                sql = sql + " and BillID ='" + this.txtBillID.Text.Replace("'", "''") + "'";
            }
            return sql;
        }

        /// <summary>
        /// 获得仓单申请列表的dataSet
        /// </summary>
        /// <param name="InputApplyBillInfoList"></param>
        /// <param name="dictOrderColumnInfo"></param>
        /// <returns></returns>
        private DataSet GetInputApplyBillDataSet(List<InputApplyBillCollectionVO> InputApplyBillInfoList, Dictionary<string, BillView.VO.ColItemInfoVO> dictOrderColumnInfo)
        {
            DataSet dataSet = new System.Data.DataSet();
            // The table name is what FillInputApplyBill looks up afterwards.
            DataTable dt = new System.Data.DataTable("InputApplyBillTable");

            try
            {
                // One column per dictionary entry, named by its key and typed by GetColumnType
                // from the entry's DataType.
                foreach (KeyValuePair<string, BillView.VO.ColItemInfoVO> item in dictOrderColumnInfo)
                {
                    Type colType = DataGridViewHandle.GetColumnType(item.Value.DataType);

                    DataColumn objDataCol = new DataColumn(item.Key, colType);
                    dt.Columns.Add(objDataCol);
                }
                dataSet.Tables.Add(dt);
                for (int i = 0; i < InputApplyBillInfoList.Count; i++)
                {
                    InputApplyBillCollectionVO InputApplyBillInfo = InputApplyBillInfoList[i];
                    DataRow rowNew = dt.NewRow();

                    // Each field is written only if the config defined that column; undefined
                    // columns are skipped and absent values stay DBNull.
                    if (dt.Columns.Contains("ApplyID"))
                    {
                        rowNew["ApplyID"] = InputApplyBillInfo.ApplyID;
                    }
                    if (dt.Columns.Contains("BillID"))
                    {
                        rowNew["BillID"] = InputApplyBillInfo.BillID;
                    }
                    if (dt.Columns.Contains("BreedName"))
                    {
                        rowNew["BreedName"] = InputApplyBillInfo.BreedName;
                    }
                    if (dt.Columns.Contains("WarehouseID"))
                    {
                        rowNew["WarehouseID"] = InputApplyBillInfo.WarehouseID;
                    }
                    if (dt.Columns.Contains("CommodityQty"))
                    {
                        rowNew["CommodityQty"] = InputApplyBillInfo.CommodityQty;
                    }
                    if (dt.Columns.Contains("Unit"))
                    {
                        // The "Unit" column is filled from CommdityUnit.
                        rowNew["Unit"] = InputApplyBillInfo.CommdityUnit;
                    }
                    if (dt.Columns.Contains("UpdateTime"))
                    {
                        // A null UpdateTime is stored as a single space rather than left empty.
                        if (InputApplyBillInfo.UpdateTime == null)
                        {
                            rowNew["UpdateTime"] = " ";
                        }
                        else
                        {
                            rowNew["UpdateTime"] = InputApplyBillInfo.UpdateTime;
                        }
                    }
                    if (dt.Columns.Contains("CreateTime"))
                    {
                        rowNew["CreateTime"] = InputApplyBillInfo.CreateTime;
                    }
                   
                    if (dt.Columns.Contains("WarehouseVoucherID"))
                    {
                        rowNew["WarehouseVoucherID"] = InputApplyBillInfo.WarehouseVoucherID;
                    }
                    if (dt.Columns.Contains("BillTypeValue"))
                    {
                        // The shown text is looked up by a key built from a prefix and the value,
                        // for example BillType 1 gives "BillTypeValue1"; CheckStatus and
                        // IsSelectNum work the same way.
                        rowNew["BillTypeValue"] = BillView.Library.ReaderResourceObject.GetResourceString("BillTypeValue" + InputApplyBillInfo.BillType);
                    }
                    if (dt.Columns.Contains("CheckStatus"))
                    {
                        rowNew["CheckStatus"] = BillView.Library.ReaderResourceObject.GetResourceString("CheckStatusValue" + InputApplyBillInfo.CheckStatus);
                    }
                    if (dt.Columns.Contains("CheckNote"))
                    {
                        rowNew["CheckNote"] = InputApplyBillInfo.CheckNote;
                    }
                    if (dt.Columns.Contains("IsSelectNum"))
                    {
                        rowNew["IsSelectNum"] = BillView.Library.ReaderResourceObject.GetResourceString("IsSelectNumValue" + InputApplyBillInfo.IsSelectNum);
                    }
                    dt.Rows.Add(rowNew);
                }
                // Row order matches the order of the service list.
                return dataSet;
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取仓单申请列表dataset出错，错误原因：" + e.Message);
                // Any failure returns null, which FillInputApplyBill treats as nothing to show.
                return null;
            }
        }

        /// <summary>
        /// dvg仓单申请列表点击标题事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvInputApplyBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked index is kept so FillInputApplyBill can draw the arrow on that column
            // after the new data arrives.
            this.ColumnClickIndex = e.ColumnIndex;
            this.sortFieldInputApplyBill = GetSortColumnNameInputApplyBill(dgvInputApplyBill.dgvDefine.Columns[e.ColumnIndex].Name);
            // The direction flips on every header click, even when the column changes: starting
            // from "ASC" the first click gives "desc".
            this.sortDirectInputApplyBill = this.sortDirectInputApplyBill.ToLowerInvariant() == "asc" ? "desc" : "asc";
            QueryInputApplyBill();
        }

        /// <summary>
        /// 获得排序字符串
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        protected string GetSortColumnNameInputApplyBill(string columnName)
        {
            try
            {
                // The dictionary is keyed by grid column Name; a missing key is caught below and
                // yields an empty sort field.
                return this.dictInputApplyBillQueryColumnInfo[columnName].SortField;
            }
            catch (System.Exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                return "";
            }
        }

        /// <summary>
        /// Throttles queries: a click runs only if more than Config.ButtonRefreshTime milliseconds
        /// have passed since the last accepted click; the initial DateTime.MinValue lets the first
        /// click through.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            if ((DateTime.Now - this.buttonInputApplyBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                this.QueryInputApplyBill();
                // The timestamp is set only when a query is started, so rejected clicks don't
                // extend the wait.
                this.buttonInputApplyBillLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.billForm.Icon);
            }
        }


        private void txtBillID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the keys '0' to '9' and character 8, backspace, pass; every other typed key is
            // swallowed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // With an empty box nothing happens; otherwise the box is cleared and the current page
            // is queried again without the throttle.
            if (!string.IsNullOrEmpty(this.txtBillID.Text))
            {
                this.txtBillID.Text = string.Empty;
                QueryInputApplyBill();
            }
        }

    }
}
