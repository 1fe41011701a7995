/*
 * Drives the bill grids on the register-bill query control. For the frozen and gage delivery
 * grids, a query builds a condition object from the grid's page index, page size and stored sort
 * field and direction, and hands it to a query service that is created on first use, along with a
 * WaitCallback. That callback moves the returned list onto the form's synchronization context,
 * where it is turned into a DataTable and bound to the grid; the table's columns come from an
 * ini-derived column dictionary. Paging buttons and header clicks only change the page index or
 * sort state and then rerun the same query. Each grid also gets a context menu that shows or hides
 * columns, saves the column layout through its ini file and exports the grid to Excel. The column
 * dictionary must be loaded before the menu or the data set is built, because both enumerate it.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using UtilFile.INI;
using System.Collections.Generic;
using BillService.Service;
using BillService.VO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillService;
using BillView.Library;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using UtilCommon;
using UtilLog;
using BillView.VO;

namespace BillView.MyControl
{
    public partial class RegisterBillQuery : UserControl
    {
        #region 冻结仓单右键菜单
        /// <summary>
        /// 初始化冻结仓单右键菜单
        /// </summary>
        private void InitFrozenBillContextMenuStrip()
        {
            // Builds the menu by enumerating dictFrozenBillColumnInfo, so that dictionary must
            // already be filled. Any exception is logged and leaves the menu with whatever items
            // were added before it.
            try
            {
                #region 设置冻结仓单工具列菜单

                // Parent item whose drop-down holds one checkable entry for each column the user
                // may show or hide.
                ToolStripMenuItem tsmShowItems = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripFrozenBill.Items.Add(tsmShowItems);
                foreach (KeyValuePair<string, ColItemInfoVO> keyValueColumnPair in dictFrozenBillColumnInfo)
                {
                    ColItemInfoVO colItem = dictFrozenBillColumnInfo[keyValueColumnPair.Key];
                    // Columns with DisplayType 2 get no menu entry, so they cannot be toggled
                    // here. DisplayType 0 starts checked (shown), and any other value starts
                    // unchecked.
                    if (colItem.DisplayType != 2)
                    {
                        // The column key serves as the resource key for the caption and also as
                        // the item's Name. The Name lets the shared click handler find, through
                        // the sender, which column was clicked.
                        ToolStripMenuItem tsmColItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(keyValueColumnPair.Key), null, null, keyValueColumnPair.Key);
                        tsmShowItems.DropDownItems.Add(tsmColItem);
                        if (colItem.DisplayType == 0)
                        {
                            tsmColItem.Checked = true;
                        }
                        else
                        {
                            tsmColItem.Checked = false;
                        }
                        // All column entries share one handler; the clicked item arrives as
                        // sender.
                        tsmColItem.Click += FrozenBillStripMenuItems_Click;
                    }
                }

                ToolStripMenuItem tsmSaveFrozenBillPalot = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripFrozenBill.Items.Add(tsmSaveFrozenBillPalot);
                // Saving passes frozenBillQueryIniFile and the section name FrozenBill, so that
                // field must be set before the user can use this item.
                tsmSaveFrozenBillPalot.Click += SaveFrozenBillPlot_Click;

                ToolStripMenuItem tsmDataExport = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripFrozenBill.Items.Add(tsmDataExport);

                // The item Name XLS identifies the export format inside the DataExport drop-down.
                ToolStripMenuItem tsmExportToExcel = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                tsmDataExport.DropDownItems.Add(tsmExportToExcel);
                tsmExportToExcel.Click += FrozenBillExport_Click;

                #endregion
            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error(" 初始化冻结仓单快捷菜单出错，错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 冻结仓单右键菜单子项点击（显示项/隐藏项）
        /// </summary>
        /// <param name="sender">父菜单（右键菜单）</param>
        /// <param name="e">子项事件参数</param>
        private void FrozenBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // Passes the clicked menu item, the column dictionary and the inner grid to the shared
            // helper, which applies the show or hide toggle for the column named by that item.
            DataGridViewHandle.ShowDataGridViewItems(sender, dictFrozenBillColumnInfo, this.dgvFrozenBill.dgvDefine);
        }

        /// <summary>
        /// 冻结仓单保存图样
        /// </summary>
        /// <param name="sender">父菜单项（弹出菜单）</param>
        /// <param name="e">子项事件参数</param>
        private void SaveFrozenBillPlot_Click(object sender, EventArgs e)
        {
            // Gives the helper the ini file, the section name and the column dictionary, so it can
            // write the grid's current column state.
            DataGridViewHandle.SaveDataGridViewPlot(frozenBillQueryIniFile, "FrozenBill", dictFrozenBillColumnInfo, this.dgvFrozenBill.dgvDefine);
        }

        /// <summary>
        /// 冻结仓单导出Excel
        /// </summary>
        /// <param name="sender">父菜单项（弹出菜单）</param>
        /// <param name="e">子项事件参数</param>
        private void FrozenBillExport_Click(object sender, EventArgs e)
        {
            // Exports from the inner grid control, meaning the rows currently bound to it, not
            // from frozenBillDataSet.
            DataGridViewHandle.DataGridViewToExcel(this.dgvFrozenBill.dgvDefine);
        }
        #endregion
        #region 查询数据并显示
        /// <summary>
        /// 查询冻结仓单信息
        /// </summary>
        private void QueryFrozenBill()
        {
            // Buttons are disabled before the request. FillFrozenBill re-enables them only when a
            // data set was built, so a null result or a conversion failure leaves them disabled.
            this.dgvFrozenBill.DisableBtn();
            // Handed to the service together with the condition. Its argument is later cast to a
            // list of FrozenBillCollectionVO in FillFrozenBill.
            WaitCallback asyncTask = new WaitCallback(FillFrozenBillCallback);
            FrozenBillConditionVO frozenBillCondtion = new FrozenBillConditionVO();
            // Page index as last set by the paging handlers below.
            frozenBillCondtion.CurrentPag = this.dgvFrozenBill.PageIndex;
            // The stored direction is compared case-insensitively: desc or DESC maps to 1, and
            // anything else, including asc, maps to 0.
            if ("desc".Equals(sortDirectFrozenBill.ToLowerInvariant()))
            {
                frozenBillCondtion.IsAscDesc = 1;
            }
            else
            {
                frozenBillCondtion.IsAscDesc = 0;
            }
            frozenBillCondtion.PagNum = Convert.ToInt64(this.dgvFrozenBill.NumPerPage);
            // Empty when the clicked header's column had no dictionary entry, because
            // GetSortColumnNameFrozenBill returns an empty string in that case.
            frozenBillCondtion.SortFiled = sortFieldFrozenBill;
            // Created on the first query and reused for every later one.
            if (frozenBillQueryService == null)
                frozenBillQueryService = new FrozenBillQueryService();
            try
            {
                // Exceptions thrown while issuing the request are only logged, so the user sees no
                // message for them.
                frozenBillQueryService.QueryFrozenBillByAsync(frozenBillCondtion, asyncTask);
            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("查询冻结仓单出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// 异步回调
        /// </summary>
        /// <param name="o">WCF返回的委托参数</param>
        private void FillFrozenBillCallback(object o)
        {
            // Send runs FillFrozenBill synchronously on the form's synchronization context. Grid
            // and button updates therefore happen on the thread that owns the controls, and this
            // callback returns only after the fill has finished.
            SendOrPostCallback callBack = new SendOrPostCallback(FillFrozenBill);
            billForm.synchronizationContest.Send(callBack, o);
        }

        /// <summary>
        /// 转换并填充冻结仓单表格
        /// </summary>
        /// <param name="o">冻结仓单信息列表</param>
        private void FillFrozenBill(object o)
        {
            // A null result returns immediately and leaves the grid and its disabled buttons
            // unchanged.
            if (o == null)
            {
                return;
            }
            try
            {
                // The cast requires the result to be a List of FrozenBillCollectionVO. Any other
                // type throws InvalidCastException, which the catch below logs.
                List<FrozenBillCollectionVO> frozenBillInfoList = (List<FrozenBillCollectionVO>)o;
                // Kept in a field so the most recent data set stays reachable after this call. A
                // null value means GetFrozenBillDataSet caught an error.
                frozenBillDataSet = GetFrozenBillDataSet(frozenBillInfoList, dictFrozenBillColumnInfo);
                if (frozenBillDataSet != null)
                {
                    this.dgvFrozenBill.EnableBtn();
                    string sortField = GetRegisterBillSql();
                    // Sorts FrozenBillTable locally using the field returned by
                    // GetRegisterBillSql, passing BillID and Desc as further arguments. The sorted
                    // table's default view is what gets bound.
                    DataTable dtFrozenBillInfo = DataGridViewHandle.DataTableSort(frozenBillDataSet.Tables["FrozenBillTable"], sortField, "BillID", "Desc");
                    // The pager total is read from the BillMemoryData singleton, not counted from
                    // the returned list.
                    this.dgvFrozenBill.TotalCount = BillService.BillMemoryData.GetInstance().FrozenBillTotalCount;
                    this.dgvFrozenBill.DataSource = dtFrozenBillInfo.DefaultView;
                }
            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("填充冻结仓单datagrideview出错，错误原因：" + ex.Message);
            }
        }
        #endregion
        #region 冻结仓单底部控键处理
        /// <summary>
        /// 冻结仓单 查看首页按钮
        /// </summary>
        /// <param name="sender">首页按钮</param>
        /// <param name="e">事件参数</param>
        private void FrozenBillFirstPageClick(object sender, EventArgs e)
        {
            // Always re-queries, even when the grid is already on page 1.
            this.dgvFrozenBill.PageIndex = 1;
            QueryFrozenBill();
        }

        /// <summary>
        /// 冻结仓单 查看上页按钮
        /// </summary>
        /// <param name="sender">上页按钮</param>
        /// <param name="e">事件参数</param>
        private void FrozenBillLastPageClick(object sender, EventArgs e)
        {
            // Clamped at 1: on page 1 the decrement gives 0, which is reset to 1, and page 1 is
            // fetched again.
            this.dgvFrozenBill.PageIndex--;
            if (this.dgvFrozenBill.PageIndex <= 0)
            {
                this.dgvFrozenBill.PageIndex = 1;
            }
            QueryFrozenBill();
        }

        /// <summary>
        /// 冻结仓单 查看下页按钮
        /// </summary>
        /// <param name="sender">下页按钮</param>
        /// <param name="e">事件参数</param>
        private void FrozenBillNextPageClick(object sender, EventArgs e)
        {
            // Increments first, then rolls back if the index passes PageCount. For example, with
            // PageCount 5 on page 5, the index becomes 6, is restored to 5, a reminder is shown
            // and no query is sent.
            this.dgvFrozenBill.PageIndex++;
            if (this.dgvFrozenBill.PageIndex > this.dgvFrozenBill.PageCount)
            {
                this.dgvFrozenBill.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            QueryFrozenBill();
        }

        /// <summary>
        /// 冻结仓单 查看末页按钮
        /// </summary>
        /// <param name="sender">末页按钮</param>
        /// <param name="e">事件参数</param>
        private void FrozenBillEndPageClick(object sender, EventArgs e)
        {
            // Uses PageCount as it stands after the last fill. If PageCount is 0, the query is
            // sent with page 0.
            this.dgvFrozenBill.PageIndex = this.dgvFrozenBill.PageCount;
            QueryFrozenBill();
        }

        /// <summary>
        /// 冻结仓单 页跳转
        /// </summary>
        /// <param name="sender">跳转按钮</param>
        /// <param name="e">事件参数</param>
        private void FrozenBillGoClick(object sender, EventArgs e)
        {
            // A result of -1 from StrToLong counts as a failed conversion and stops with a
            // message. The text is converted again below rather than reusing this result.
            if (ConvertType.StrToLong(this.dgvFrozenBill.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            // The previous index is saved so an out-of-range entry can be undone without sending a
            // query.
            long tempPage = this.dgvFrozenBill.PageIndex;
            this.dgvFrozenBill.PageIndex = ConvertType.StrToLong(this.dgvFrozenBill.SearchPage);

            // Only the upper bound is checked here. With PageCount 5, entering 8 restores the
            // saved index and shows a reminder, while any accepted value up to 5 is queried.
            if (this.dgvFrozenBill.PageIndex > this.dgvFrozenBill.PageCount)
            {
                this.dgvFrozenBill.PageIndex = tempPage;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            QueryFrozenBill();
        }

        /// <summary>
        /// 冻结仓单 查询冻结仓单按钮点击
        /// </summary>
        private void BtnQueryFrozenBill()
        {
            // Throttle: a query runs only when more than Config.ButtonRefreshTime milliseconds
            // have passed since the last accepted click. For example, with a value of 3000, a
            // click one second later gets the too-frequent message instead.
            if ((DateTime.Now - buttonFrozenBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                QueryFrozenBill();
                // Stamped only on accepted clicks, so rejected clicks do not extend the wait.
                // Because the query is asynchronous, the interval counts from when the request was
                // issued, not from when its result arrived.
                buttonFrozenBillLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, billForm.Icon);
            }
        }
        #endregion
        #region 组织数据

        /// <summary>
        /// 组织冻结仓单数据集
        /// </summary>
        /// <param name="frozenBillInfoList">冻结单信息列表</param>
        /// <param name="dictOrderColumnInfo">冻结单列信息字典</param>
        /// <returns>冻结单表格数据集</returns>
        private DataSet GetFrozenBillDataSet(List<FrozenBillCollectionVO> frozenBillInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            // Columns are created from dictOrderColumnInfo in enumeration order, each typed by
            // GetColumnType from the entry's DataType. The ini configuration therefore decides
            // which fields exist and what types they have.
            DataSet dataSet = new DataSet();
            DataTable dt = new DataTable("FrozenBillTable");
            try
            {
                #region 设置冻结单表列结构
                foreach (KeyValuePair<string, ColItemInfoVO> keyValuePair in dictOrderColumnInfo)
                {
                    Type colType = DataGridViewHandle.GetColumnType(keyValuePair.Value.DataType);
                    DataColumn dataCol = new DataColumn(keyValuePair.Key, colType);
                    dt.Columns.Add(dataCol);
                }
                dataSet.Tables.Add(dt);
                #endregion
                DataRow dr;
                #region 取得冻结单表行数据并填充
                // An empty list yields a data set with typed columns and no rows. That still
                // counts as success, so FillFrozenBill binds an empty grid and re-enables the
                // buttons.
                for (int i = 0; i < frozenBillInfoList.Count; i++)
                {
                    FrozenBillCollectionVO frozenBillInfoVO = frozenBillInfoList[i];
                    dr = dt.NewRow();
                    // Each field is written only if the configuration defined a column with
                    // exactly that key. Fields without a column are dropped, and configured
                    // columns with no matching field stay DBNull.
                    if (dt.Columns.Contains("FrozenBillID")) dr["FrozenBillID"] = frozenBillInfoVO.FrozenBillID;
                    if (dt.Columns.Contains("BillID")) dr["BillID"] = frozenBillInfoVO.BillID;
                    if (dt.Columns.Contains("BreedName")) dr["BreedName"] = frozenBillInfoVO.BreedName;
                    if (dt.Columns.Contains("SystemName")) dr["SystemName"] = frozenBillInfoVO.SystemName;
                    if (dt.Columns.Contains("WarehouseID")) dr["WarehouseID"] = frozenBillInfoVO.WarehouseID;
                    if (dt.Columns.Contains("CommodityQty")) dr["CommodityQty"] = frozenBillInfoVO.CommodityQty;
                    // Codes are shown as localized text by building a resource key from them. For
                    // example, BillType 1 becomes the key BillStyle1, and State 2 on the next line
                    // becomes FrozenState2.
                    if (dt.Columns.Contains("BillStyle")) dr["BillStyle"] = ReaderResourceObject.GetResourceString(string.Format("BillStyle{0}", frozenBillInfoVO.BillType));
                    if (dt.Columns.Contains("FrozenState")) dr["FrozenState"] = ReaderResourceObject.GetResourceString(string.Format("FrozenState{0}", frozenBillInfoVO.State));
                    if (dt.Columns.Contains("Unit")) dr["Unit"] = frozenBillInfoVO.Unit;
                    if (dt.Columns.Contains("FreeTime")) dr["FreeTime"] = frozenBillInfoVO.FreeTime;
                    if (dt.Columns.Contains("CreateTime")) dr["CreateTime"] = frozenBillInfoVO.CreateTime;
                    if (dt.Columns.Contains("WarehouseVoucherID")) dr["WarehouseVoucherID"] = frozenBillInfoVO.WarehouseVoucherID;
                    dt.Rows.Add(dr);
                }
                #endregion
                return dataSet;
            }
            catch (Exception ex)
            {
                // Any exception discards the partly filled data set and returns null; one example
                // is a value that cannot be stored in its column's configured type. FillFrozenBill
                // treats null as nothing to show.
                BillService.BillMemoryData.GetInstance().BillLogger.Error("获取冻结仓单dataset出错，错误原因：" + ex.Message);
                return null;
            }
        }
        #endregion
        #region 冻结仓单列排序
        /// <summary>
        /// 冻结仓单列排序（点击标头）
        /// </summary>
        /// <param name="sender">冻结仓单表格控件</param>
        /// <param name="e">列事件参数</param>
        private void dgvFrozenBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //冻结单排序
            this.sortFieldFrozenBill = GetSortColumnNameFrozenBill(this.dgvFrozenBill.dgvDefine.Columns[e.ColumnIndex].Name);
            // The direction flips on every header click, whichever column was clicked: asc becomes
            // desc, and any other value becomes asc. Switching to a new column therefore keeps
            // alternating instead of restarting at asc.
            this.sortDirectFrozenBill = this.sortDirectFrozenBill.ToLowerInvariant() == "asc" ? "desc" : "asc";
            // The new sort field and direction go out with the next query, and the current page
            // index is not reset.
            QueryFrozenBill();
        }

        /// <summary>
        /// 获得冻结仓单标头名对应的排序列名
        /// </summary>
        /// <param name="columnName">冻结仓单标头名</param>
        /// <returns> 冻结仓单排序列名</returns>
        protected string GetSortColumnNameFrozenBill(string columnName)
        {
            try
            {
                // An unknown column name makes the dictionary indexer throw KeyNotFoundException.
                // That is logged with the control's Name and turned into an empty sort field,
                // which QueryFrozenBill then sends as SortFiled.
                return this.dictFrozenBillColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                return "";
            }
        }
        #endregion
        #region 交收仓单基本信息查询方法
        /// <summary>
        /// 初始加载交收仓单查询字段信息
        /// </summary>
        private void InitGageDeliveryBillQueryColumnInfo()
        {
            // The ini path is the application base directory plus a fixed relative folder. The
            // file object is kept in a field because SaveGageDeliveryBillPlot_Click writes through
            // it later.
            this.gagedeliveryBillQueryIniFile = new IniFile(AppDomain.CurrentDomain.BaseDirectory + @"BillModule/Config/BillItems/" + "GageDeliveryBill.ini");
            // Reads every key-value pair in the GageDeliveryBill section. This is the same section
            // name that SaveGageDeliveryBillPlot_Click passes when saving the layout.
            Dictionary<string, string> dicItems = gagedeliveryBillQueryIniFile.GetAllKeyValue("GageDeliveryBill");
            // The resulting dictionary is shared by the grid columns, the context menu and
            // GetGageDeliveryBillDataSet, so this method must run before any of them.
            this.dictgageDeliveryBillColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dicItems);
            DataGridViewHandle.InitDataGridViewColumn(this.dgvGageDeliveryBill.dgvDefine, dictgageDeliveryBillColumnInfo);
        }

        /// <summary>
        /// 初始化交收仓单右键菜单
        /// </summary>
        private void InitGageDeliveryBillContextMenuStrip()
        {
            // Enumerates dictgageDeliveryBillColumnInfo, so InitGageDeliveryBillQueryColumnInfo
            // must have run first. An exception is logged and may leave the menu partly built.
            try
            {
                ToolStripMenuItem tsmShowItems = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripGageDeliveryBill.Items.Add(tsmShowItems);
                foreach (KeyValuePair<string, ColItemInfoVO> keyValueColumnPair in dictgageDeliveryBillColumnInfo)
                {
                    ColItemInfoVO colItem = dictgageDeliveryBillColumnInfo[keyValueColumnPair.Key];
                    // DisplayType 2 hides the column from the menu; 0 starts checked, and any
                    // other value starts unchecked.
                    if (colItem.DisplayType != 2)
                    {
                        // The item Name is the column key, which the shared click handler uses
                        // through the sender to find the column.
                        ToolStripMenuItem tsmColItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(keyValueColumnPair.Key), null, null, keyValueColumnPair.Key);
                        tsmShowItems.DropDownItems.Add(tsmColItem);
                        if (colItem.DisplayType == 0)
                        {
                            tsmColItem.Checked = true;
                        }
                        else
                        {
                            tsmColItem.Checked = false;
                        }
                        tsmColItem.Click += GageDeliveryBillStripMenuItems_Click;
                    }
                }

                ToolStripMenuItem tsmSaveGageDeliveryBillPalot = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripGageDeliveryBill.Items.Add(tsmSaveGageDeliveryBillPalot);
                tsmSaveGageDeliveryBillPalot.Click += SaveGageDeliveryBillPlot_Click;

                ToolStripMenuItem tsmDataExport = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripGageDeliveryBill.Items.Add(tsmDataExport);

                ToolStripMenuItem tsmExportToExcel = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                tsmDataExport.DropDownItems.Add(tsmExportToExcel);
                tsmExportToExcel.Click += GageDeliveryBillExport_Click;
            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("初始化交收仓单快捷菜单出错，错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 交收仓单右键菜单子项点击（显示项/隐藏项）
        /// </summary>
        /// <param name="sender">父菜单（右键菜单）</param>
        /// <param name="e">子项事件参数</param>
        private void GageDeliveryBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // Uses the gage delivery dictionary and the inner grid, so toggles here never touch
            // the frozen or sell grids.
            DataGridViewHandle.ShowDataGridViewItems(sender, dictgageDeliveryBillColumnInfo, this.dgvGageDeliveryBill.dgvDefine);
        }

        /// <summary>
        /// 交收仓单保存图样
        /// </summary>
        /// <param name="sender">父菜单项（弹出菜单）</param>
        /// <param name="e">子项事件参数</param>
        private void SaveGageDeliveryBillPlot_Click(object sender, EventArgs e)
        {
            // Writes to the same file and section that InitGageDeliveryBillQueryColumnInfo reads,
            // so a saved layout is what the next load picks up.
            DataGridViewHandle.SaveDataGridViewPlot(gagedeliveryBillQueryIniFile, "GageDeliveryBill", dictgageDeliveryBillColumnInfo, this.dgvGageDeliveryBill.dgvDefine);
        }

        /// <summary>
        /// 交收仓单导出Excel
        /// </summary>
        /// <param name="sender">父菜单项（弹出菜单）</param>
        /// <param name="e">子项事件参数</param>
        private void GageDeliveryBillExport_Click(object sender, EventArgs e)
        {
            // Exports the rows currently bound to the gage delivery grid.
            DataGridViewHandle.DataGridViewToExcel(this.dgvGageDeliveryBill.dgvDefine);
        }

        /// <summary>
        /// 查询交收仓单信息
        /// </summary>
        private void QueryGageDeliveryBill()
        {
            // Same flow as QueryFrozenBill, but using the gage delivery grid, its own sort state
            // and its own service, which is created on first use.
            this.dgvGageDeliveryBill.DisableBtn();
            WaitCallback asyncTask = new WaitCallback(FillGageDeliveryBillCallback);
            GageDeliveryBillConditionVO GagedeliveryBillCondtionVO = new GageDeliveryBillConditionVO();
            GagedeliveryBillCondtionVO.CurrentPag = this.dgvGageDeliveryBill.PageIndex;
            // A desc direction, in any case, gives IsAscDesc 1; every other value gives 0.
            if ("desc".Equals(sortDirectgageDeliveryBill.ToLowerInvariant()))
            {
                GagedeliveryBillCondtionVO.IsAscDesc = 1;
            }
            else
            {
                GagedeliveryBillCondtionVO.IsAscDesc = 0;
            }
            GagedeliveryBillCondtionVO.PagNum = Convert.ToInt64(this.dgvGageDeliveryBill.NumPerPage);
            GagedeliveryBillCondtionVO.SortFiled = sortFieldgageDeliveryBill;
            if (gagedeliveryBillQueryService == null)
                gagedeliveryBillQueryService = new GageDeliveryBillQueryService();
            try
            {
                // Failures while issuing the request are logged only; the buttons disabled above
                // are not re-enabled here.
                gagedeliveryBillQueryService.QueryGageDeliveryBillByAsync(GagedeliveryBillCondtionVO, asyncTask);
            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("查询抵顶交收仓单出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// 异步回调
        /// </summary>
        /// <param name="o">WCF返回的委托参数</param>
        private void FillGageDeliveryBillCallback(object o)
        {
            SendOrPostCallback callBack = new SendOrPostCallback(FillGageDeliveryBill);
            // Send blocks until FillGageDeliveryBill has run on the form's synchronization
            // context, so the grid is updated on its owning thread.
            this.billForm.synchronizationContest.Send(callBack, o);
        }

        /// <summary>
        /// 转换并填充交收仓单表格
        /// </summary>
        /// <param name="o">交收仓单信息列表</param>
        private void FillGageDeliveryBill(object o)
        {
            // A null result leaves the grid and its disabled buttons as they are.
            if (o == null)
            {
                return;
            }
            try
            {
                // The cast requires a List of GageDeliveryBillCollectionVO; any other type throws
                // and is logged by the catch below.
                List<GageDeliveryBillCollectionVO> GagedeliveryBillInfoList = (List<GageDeliveryBillCollectionVO>)o;
                this.gagedeliveryBillDataSet = GetGageDeliveryBillDataSet(GagedeliveryBillInfoList, this.dictgageDeliveryBillColumnInfo);
                if (this.gagedeliveryBillDataSet != null)
                {
                    this.dgvGageDeliveryBill.EnableBtn();
                    // The local sort field comes from GetRegisterBillSql here as well, the same as
                    // for the frozen grid.
                    string sortField = GetRegisterBillSql();
                    DataTable dtWarehouseBillInfo = DataGridViewHandle.DataTableSort(this.gagedeliveryBillDataSet.Tables["GageDeliveryBillTable"], sortField, "BillID", "Desc");
                    // The total comes from GageDeliveryBilltotalCount on the shared singleton, not
                    // from the list length.
                    this.dgvGageDeliveryBill.TotalCount = BillService.BillMemoryData.GetInstance().GageDeliveryBilltotalCount;
                    this.dgvGageDeliveryBill.DataSource = dtWarehouseBillInfo.DefaultView;
                    // Redraws the header sort arrow at the column stored by the last header click,
                    // using the current direction. gageDeliveryBillColumnIndex is set only in
                    // dgvGageDeliveryBill_ColumnHeaderMouseClick.
                    DataGridViewHandle.SortArrows(this.dgvGageDeliveryBill, gageDeliveryBillColumnIndex, sortDirectgageDeliveryBill);
                }
            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("填充交收仓单datagrideview出错，错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 交收由仓单 查看首页按钮
        /// </summary>
        /// <param name="sender">首页按钮</param>
        /// <param name="e">事件参数</param>
        private void GageDeliveryBillFirstPageClick(object sender, EventArgs e)
        {
            // Always re-queries page 1, even if it is already shown.
            this.dgvGageDeliveryBill.PageIndex = 1;
            QueryGageDeliveryBill();
        }

        /// <summary>
        /// 交收仓单 查看上页按钮
        /// </summary>
        /// <param name="sender">上页按钮</param>
        /// <param name="e">事件参数</param>
        private void GageDeliveryBillLastPageClick(object sender, EventArgs e)
        {
            // Clamped at 1: from page 1 the decrement gives 0, which is reset to 1 before
            // querying.
            this.dgvGageDeliveryBill.PageIndex--;
            if (this.dgvGageDeliveryBill.PageIndex <= 0)
            {
                this.dgvGageDeliveryBill.PageIndex = 1;
            }
            QueryGageDeliveryBill();
        }

        /// <summary>
        /// 交收仓单 查看下页按钮
        /// </summary>
        /// <param name="sender">下页按钮</param>
        /// <param name="e">事件参数</param>
        private void GageDeliveryBillNextPageClick(object sender, EventArgs e)
        {
            // With PageCount 3 on page 3, the index goes to 4 and back to 3, a reminder is shown,
            // and no query is sent.
            this.dgvGageDeliveryBill.PageIndex++;
            if (this.dgvGageDeliveryBill.PageIndex > this.dgvGageDeliveryBill.PageCount)
            {
                this.dgvGageDeliveryBill.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            QueryGageDeliveryBill();
        }

        /// <summary>
        /// 交收仓单 查看末页按钮
        /// </summary>
        /// <param name="sender">末页按钮</param>
        /// <param name="e">事件参数</param>
        private void GageDeliveryBillEndPageClick(object sender, EventArgs e)
        {
            // Jumps to PageCount from the last fill; a PageCount of 0 sends page 0.
            this.dgvGageDeliveryBill.PageIndex = this.dgvGageDeliveryBill.PageCount;
            QueryGageDeliveryBill();
        }

        /// <summary>
        /// 交收仓单 页跳转
        /// </summary>
        /// <param name="sender">跳转按钮</param>
        /// <param name="e">事件参数</param>
        private void GageDeliveryBillGoClick(object sender, EventArgs e)
        {
            // -1 from StrToLong counts as non-numeric input and stops with a message.
            if (ConvertType.StrToLong(this.dgvGageDeliveryBill.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            long tempPage = this.dgvGageDeliveryBill.PageIndex;
            // The old index in tempPage lets an entry above PageCount be undone without a query.
            this.dgvGageDeliveryBill.PageIndex = ConvertType.StrToLong(this.dgvGageDeliveryBill.SearchPage);

            // Only values above PageCount are rejected; other accepted values are queried as
            // given.
            if (this.dgvGageDeliveryBill.PageIndex > this.dgvGageDeliveryBill.PageCount)
            {
                this.dgvGageDeliveryBill.PageIndex = tempPage;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillService.BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            QueryGageDeliveryBill();
        }

        /// <summary>
        /// 交收仓单 查询交收仓单按钮点击
        /// </summary>
        private void BtnGageQueryDeliveryBill()
        {
            // Runs the query only when more than Config.ButtonRefreshTime milliseconds have passed
            // since the last accepted click. The timestamp is updated only on acceptance, so
            // rejected clicks do not push the next allowed time further out.
            if ((DateTime.Now - buttongageDeliveryBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                QueryGageDeliveryBill();
                buttongageDeliveryBillLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, billForm.Icon);
            }
        }

        /// <summary>
        /// 组织数据
        /// </summary>
        private DataSet GetGageDeliveryBillDataSet(List<GageDeliveryBillCollectionVO> deliveryBillInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            // Builds a data set with one table named GageDeliveryBillTable, the name
            // FillGageDeliveryBill looks up. Column names and types come from the dictionary, as
            // in GetFrozenBillDataSet.
            DataSet dataSet = new DataSet();
            DataTable dt = new DataTable("GageDeliveryBillTable");
            try
            {
                #region 设置仓单表列结构

                // Columns follow the dictionary's enumeration order, with types from GetColumnType
                // applied to each DataType.
                foreach (KeyValuePair<string, ColItemInfoVO> keyValuePair in dictOrderColumnInfo)
                {
                    Type colType = DataGridViewHandle.GetColumnType(keyValuePair.Value.DataType);
                    DataColumn dataCol = new DataColumn(keyValuePair.Key, colType);
                    dt.Columns.Add(dataCol);
                }
                dataSet.Tables.Add(dt);

                #endregion
                DataRow dr;
                #region 取得仓单表行数据并填充

                // An empty list gives a table with columns and no rows, which still binds and
                // re-enables the buttons.
                for (int i = 0; i < deliveryBillInfoList.Count; i++)
                {
                    GageDeliveryBillCollectionVO deliveryBillInfoVO = deliveryBillInfoList[i];
                    dr = dt.NewRow();
                    // Each field is copied only when a column of that exact name was configured;
                    // configured columns without a field stay DBNull.
                    if (dt.Columns.Contains("GageDeliveryBillID")) dr["GageDeliveryBillID"] = deliveryBillInfoVO.GageDeliveryBillID;
                    if (dt.Columns.Contains("BillID")) dr["BillID"] = deliveryBillInfoVO.BillID;
                    if (dt.Columns.Contains("DeliveryContractID")) dr["DeliveryContractID"] = deliveryBillInfoVO.DeliveryContractID;
                    if (dt.Columns.Contains("BreedName")) dr["BreedName"] = deliveryBillInfoVO.BreedName;
                    if (dt.Columns.Contains("WarehouseID")) dr["WarehouseID"] = deliveryBillInfoVO.WarehouseID;
                    if (dt.Columns.Contains("CommodityQty")) dr["CommodityQty"] = deliveryBillInfoVO.CommodityQty;
                    // Codes become resource keys: BillType 2 looks up BillStyle2, and State 1 on
                    // the next line looks up DeliveryState1.
                    if (dt.Columns.Contains("BillStyle")) dr["BillStyle"] = ReaderResourceObject.GetResourceString(string.Format("BillStyle{0}", deliveryBillInfoVO.BillType));
                    if (dt.Columns.Contains("DeliveryState")) dr["DeliveryState"] = ReaderResourceObject.GetResourceString(string.Format("DeliveryState{0}", deliveryBillInfoVO.State));
                    // The Unit column is filled from CommodityUnit, not from a property named
                    // Unit.
                    if (dt.Columns.Contains("Unit")) dr["Unit"] = deliveryBillInfoVO.CommodityUnit;
                    if (dt.Columns.Contains("ReleaseTime")) dr["ReleaseTime"] = deliveryBillInfoVO.ReleaseTime;
                    if (dt.Columns.Contains("CreateTime")) dr["CreateTime"] = deliveryBillInfoVO.CreateTime;
                    // SystemName is replaced by its value in Config.SysNameDic when that key
                    // exists, otherwise the raw name is shown. A null SystemName makes ContainsKey
                    // throw ArgumentNullException, which the catch turns into a null result for
                    // the whole list.
                    if (dt.Columns.Contains("SystemName"))
                        if (Config.SysNameDic.ContainsKey(deliveryBillInfoVO.SystemName))
                            dr["SystemName"] = Config.SysNameDic[deliveryBillInfoVO.SystemName];
                        else
                            dr["SystemName"] = deliveryBillInfoVO.SystemName;
                    if (dt.Columns.Contains("WarehouseVoucherID")) dr["WarehouseVoucherID"] = deliveryBillInfoVO.WarehouseVoucherID;
                    dt.Rows.Add(dr);
                }

                #endregion
                return dataSet;
            }
            catch (Exception ex)
            {
                // Any failure discards every row built so far and returns null, so
                // FillGageDeliveryBill skips binding and leaves the buttons disabled.
                BillService.BillMemoryData.GetInstance().BillLogger.Error("获取交收仓单dataset出错，错误原因：" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 仓单列排序（点击标头）
        /// </summary>
        /// <param name="sender">仓单表格控件</param>
        /// <param name="e">列事件参数</param>
        private void dgvGageDeliveryBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked index is stored so FillGageDeliveryBill can draw the sort arrow once the
            // result arrives.
            this.gageDeliveryBillColumnIndex = e.ColumnIndex;
            //仓单排序
            this.sortFieldgageDeliveryBill = GetSortColumnNameGageDeliveryBill(this.dgvGageDeliveryBill.dgvDefine.Columns[e.ColumnIndex].Name);
            // Toggles globally: asc becomes desc, and anything else becomes asc, whichever column
            // was clicked before.
            this.sortDirectgageDeliveryBill = this.sortDirectgageDeliveryBill.ToLowerInvariant() == "asc" ? "desc" : "asc";
            // The current page index is kept, so the newly sorted query fetches the same page
            // number.
            QueryGageDeliveryBill();

        }

        /// <summary>
        /// 获得标头名对应的排序列名
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <returns>排序列名</returns>
        protected string GetSortColumnNameGageDeliveryBill(string columnName)
        {
            try
            {
                // A name not in the dictionary throws KeyNotFoundException, which is logged with
                // the control's Name and yields an empty sort field.
                return this.dictgageDeliveryBillColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                return "";
            }
        }
        #endregion
        #region 卖仓单基本信息查询方法
        /// <summary>
        /// 初始加载卖仓单查询字段信息
        /// </summary>
        private void InitSellBillQueryColumnInfo()
        {
            // The ini file is kept in a field because SaveSellBillPlot_Click writes through it to
            // save the layout.
            this.sellBillQueryIniFile = new IniFile(AppDomain.CurrentDomain.BaseDirectory + @"BillModule/Config/BillItems/" + "SellBill.ini");
            // Reads all pairs in the SellBill section, the same section name passed when saving.
            Dictionary<string, string> dicItems = sellBillQueryIniFile.GetAllKeyValue("SellBill");
            // This dictionary feeds the grid columns here and the context menu, so this method
            // must run before InitSellBillContextMenuStrip.
            this.dictSellBillColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dicItems);
            DataGridViewHandle.InitDataGridViewColumn(this.dgvSellBill.dgvDefine, dictSellBillColumnInfo);
        }

        /// <summary>
        /// 初始化卖仓单右键菜单
        /// </summary>
        private void InitSellBillContextMenuStrip()
        {
            // Enumerates dictSellBillColumnInfo; any exception is logged and may leave the menu
            // partly built.
            try
            {
                ToolStripMenuItem tsmShowItems = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripSellBill.Items.Add(tsmShowItems);
                foreach (KeyValuePair<string, ColItemInfoVO> keyValueColumnPair in dictSellBillColumnInfo)
                {
                    ColItemInfoVO colItem = dictSellBillColumnInfo[keyValueColumnPair.Key];
                    // DisplayType 2 columns are left out of the menu; 0 starts checked, and any
                    // other value starts unchecked.
                    if (colItem.DisplayType != 2)
                    {
                        // The column key is both the caption's resource key and the item Name that
                        // SellBillStripMenuItems_Click receives as sender.
                        ToolStripMenuItem tsmColItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(keyValueColumnPair.Key), null, null, keyValueColumnPair.Key);
                        tsmShowItems.DropDownItems.Add(tsmColItem);
                        if (colItem.DisplayType == 0)
                        {
                            tsmColItem.Checked = true;
                        }
                        else
                        {
                            tsmColItem.Checked = false;
                        }
                        tsmColItem.Click += SellBillStripMenuItems_Click;
                    }
                }

                ToolStripMenuItem tsmSaveSellBillPalot = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripSellBill.Items.Add(tsmSaveSellBillPalot);
                // Saving uses sellBillQueryIniFile and the SellBill section, matching what
                // InitSellBillQueryColumnInfo reads.
                tsmSaveSellBillPalot.Click += SaveSellBillPlot_Click;

                ToolStripMenuItem tsmDataExport = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripSellBill.Items.Add(tsmDataExport);

                // The Name XLS marks the Excel entry within the DataExport drop-down.
                ToolStripMenuItem tsmExportToExcel = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                tsmDataExport.DropDownItems.Add(tsmExportToExcel);
                tsmExportToExcel.Click += SellBillExport_Click;
            }
            catch (Exception ex)
            {
                BillService.BillMemoryData.GetInstance().BillLogger.Error("初始化卖仓单快捷菜单出错，错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 卖仓单右键菜单子项点击（显示项/隐藏项）
        /// </summary>
        /// <param name="sender">父菜单（右键菜单）</param>
        /// <param name="e">子项事件参数</param>
        private void SellBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // Applies the show or hide toggle to the sell grid's column named by the clicked item.
            DataGridViewHandle.ShowDataGridViewItems(sender, dictSellBillColumnInfo, this.dgvSellBill.dgvDefine);
        }

        /// <summary>
        /// 卖仓单保存图样
        /// </summary>
        /// <param name="sender">父菜单项（弹出菜单）</param>
        /// <param name="e">子项事件参数</param>
        private void SaveSellBillPlot_Click(object sender, EventArgs e)
        {
            // Writes the sell grid's current column state into the SellBill section of its ini
            // file.
            DataGridViewHandle.SaveDataGridViewPlot(sellBillQueryIniFile, "SellBill", dictSellBillColumnInfo, this.dgvSellBill.dgvDefine);
        }

        /// <summary>
        /// 卖仓单导出Excel
        /// </summary>
        /// <param name="sender">父菜单项（弹出菜单）</param>
        /// <param name="e">子项事件参数</param>
        private void SellBillExport_Click(object sender, EventArgs e)
        {
            // Exports the rows currently bound to the sell grid.
            DataGridViewHandle.DataGridViewToExcel(this.dgvSellBill.dgvDefine);
        }
        #endregion
    }
}
