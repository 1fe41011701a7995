/*
 * Three paged bill grids (sell, issue/storage and trusteeship) share one query-and-fill cycle. A
 * query method disables the grid's paging buttons and builds a condition object from the current
 * page, page size, sort field and sort direction. It hands that object to a lazily created service
 * together with a callback. The callback forwards the result through the form's synchronization
 * context to a fill method, which converts the list to a DataSet, passes it to
 * DataGridViewHandle.DataTableSort, binds it and re-enables the buttons. Paging and header-click
 * handlers only change PageIndex or the sort state before querying again, and the issue and
 * trusteeship sections also load column layout from INI files and build context menus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using UtilCommon;
using BillService;
using BillService.Service;
using BillService.VO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using BillView.Library;
using UtilFile.INI;
using BillView.VO;


namespace BillView.MyControl
{
    public partial class RegisterBillQuery : System.Windows.Forms.UserControl
    {
        #region 卖仓单查询
        private void QuerySellBill()
        {
            // The buttons stay disabled until FillSellBill re-enables them. If the call throws,
            // the result is null or the DataSet cannot be built, they remain disabled until a
            // later query succeeds.
            dgvSellBill.DisableBtn();
            // The service receives this callback and calls it with the result.
            // FillSellBillCallback then routes that result to FillSellBill through the form's
            // synchronization context.
            WaitCallback callback = new WaitCallback(this.FillSellBillCallback);

            SellBillConditionVO sellBillConditionVO = new SellBillConditionVO();
            sellBillConditionVO.CurrentPag = dgvSellBill.PageIndex;
            // sortDirectSellBill must not be null, because ToLowerInvariant runs outside the try
            // block. Only "desc" in any letter case maps to 1; "asc" and any other text map to 0.
            if ("desc".Equals(this.sortDirectSellBill.ToLowerInvariant()))
            {
                sellBillConditionVO.IsAscDesc = (short)1;
            }
            else
            {
                sellBillConditionVO.IsAscDesc = (short)0;
            }
            sellBillConditionVO.PagNum = dgvSellBill.NumPerPage;
            // This can be an empty string when GetSortColumnNameSellBill could not resolve the
            // clicked column.
            sellBillConditionVO.SortFiled = this.sortFieldSellBill;

            // One service instance is created on first use and reused for every later sell-bill
            // query.
            if (this.sellBillQueryService == null)
            {
                this.sellBillQueryService = new SellBillQueryService();
            }
            // The catch only sees exceptions thrown while starting the call. It logs them and
            // leaves the buttons disabled.
            try
            {
                this.sellBillQueryService.QuerySellBillByAsync(sellBillConditionVO, callback);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询卖仓单出错，错误原因为：" + ex.Message);
            }


        }

        /// <summary>
        /// Send is synchronous, so the thread running this callback waits until FillSellBill has
        /// finished through the context.
        /// </summary>
        private void FillSellBillCallback(object o)
        {
            SendOrPostCallback callback = new SendOrPostCallback(this.FillSellBill);
            this.billForm.synchronizationContest.Send(callback, o);  
        }

        private void FillSellBill(object o)
        {

            // A null result leaves the grid and its data unchanged, and the paging buttons stay
            // disabled.
            if (o == null)
                return;
            try
            {
                // Any result that is not a List<SellBillCollectionVO> throws InvalidCastException
                // here, and the catch below logs it.
                List<SellBillCollectionVO> sellBillInfoList = (List<SellBillCollectionVO>)o;

                //记录
                this.sellBillData = this.GetSellBillDataSet(sellBillInfoList, dictSellBillColumnInfo);
                // A null DataSet means GetSellBillDataSet caught an error, so nothing is rebound.
                if (this.sellBillData != null)
                {
                    dgvSellBill.EnableBtn();
                    //根据设置的过滤条件返回dataview数据
                    string freeTimeMode = GetRegisterBillSql();
                    // The table name must match the "SellBillTable" created in GetSellBillDataSet;
                    // otherwise Tables returns null. The string from GetRegisterBillSql is passed
                    // along with BillID in descending order.
                    DataTable dataTable = DataGridViewHandle.DataTableSort(this.sellBillData.Tables["SellBillTable"], freeTimeMode, "BillID", "Desc");

                    //设置dategridview样式及数据源
                    dgvSellBill.TotalCount = BillMemoryData.GetInstance().SellBillTotalCount;
                    // TotalCount comes from the SellBillTotalCount value held in BillMemoryData,
                    // not from the number of rows on this page.
                    dgvSellBill.DataSource = dataTable.DefaultView;

                }

            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("填充卖仓单datagrideview出错，错误原因：" + ex.Message);
            }
        }

        //header，footer按钮事件
        private void SellBillFirstPageClick(object sender, System.EventArgs e)
        {
            dgvSellBill.PageIndex = 1;
            QuerySellBill();
        }
        private void SellBillLastPageClick(object sender, System.EventArgs e)
        {
            // Previous page is clamped at 1. For example, on page 1 the index drops to 0, is reset
            // to 1, and page 1 is queried again.
            dgvSellBill.PageIndex -= 1;
            if (dgvSellBill.PageIndex <= 0)
            {
                dgvSellBill.PageIndex = 1;
            }
            QuerySellBill();
        }
        private void SellBillNextPageClick(object sender, System.EventArgs e)
        {
            // Next page steps forward and checks against PageCount. For example, with PageCount 3
            // on page 3 the index becomes 4, is undone back to 3, a message is shown, and no query
            // is sent.
            dgvSellBill.PageIndex += 1;

            if (dgvSellBill.PageIndex > dgvSellBill.PageCount)
            {
                dgvSellBill.PageIndex -= 1;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            QuerySellBill();
        }

        private void SellBillEndPageClick(object sender, System.EventArgs e)
        {
            // This jumps straight to PageCount and queries that page.
            dgvSellBill.PageIndex = dgvSellBill.PageCount;
            QuerySellBill();
        }

        private void SellBillGoClick(object sender, System.EventArgs e)
        {
            // The -1 from ConvertType.StrToLong is treated as non-numeric input, so typing "-1" is
            // rejected the same way.
            if (ConvertType.StrToLong(dgvSellBill.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            // The old index is kept so that an out-of-range entry can be undone. For example, on
            // page 2 of 5, entering 9 sets the index to 9, finds it above 5, restores 2 and shows
            // a message without querying.
            long tempPageIndex = dgvSellBill.PageIndex;
            dgvSellBill.PageIndex = ConvertType.StrToLong(dgvSellBill.SearchPage);
            if (dgvSellBill.PageIndex > dgvSellBill.PageCount)
            {
                dgvSellBill.PageIndex = tempPageIndex;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            QuerySellBill();
        }


        /// <summary>
        /// 刷新
        /// </summary>
        private void BtnQuerySellBill()
        {
            // This throttles refresh. A query runs only if more than Config.ButtonRefreshTime
            // milliseconds have passed since the last accepted refresh.
            TimeSpan timeSpan = DateTime.Now - buttonSellBillLastTime;

            if (timeSpan.TotalMilliseconds > Config.ButtonRefreshTime)
            {
                QuerySellBill();
                // The timestamp is updated only when a query is actually issued, so rejected
                // clicks do not extend the waiting time.
                buttonSellBillLastTime = DateTime.Now;
            }
            else
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, billForm.Icon);
            }
        }

        /// <summary>
        /// The method builds one column per dictionary entry, in enumeration order, with types from
        /// DataGridViewHandle.GetColumnType. Each VO field is copied only if its column exists, so
        /// the dictionary decides which fields appear, and configured columns with no matching
        /// field stay DBNull. Any exception is logged and the method returns null instead of a
        /// partial set.
        /// </summary>
        private DataSet GetSellBillDataSet(List<SellBillCollectionVO> sellBillInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            DataSet infoDs = new DataSet();
            DataTable sellBillTable = new DataTable("SellBillTable");

            try
            {
                // The dictionary keys become the column names, so they are unique and must match
                // the literal names tested below.
                foreach (KeyValuePair<string, ColItemInfoVO> pair in dictOrderColumnInfo)
                {
                    Type columnType = DataGridViewHandle.GetColumnType(pair.Value.DataType);
                    DataColumn column = new DataColumn(pair.Key, columnType);
                    sellBillTable.Columns.Add(column);
                }
                // The table is added before any rows are filled. An empty list still returns a
                // DataSet with an empty table, which binds as an empty grid and re-enables the
                // buttons.
                infoDs.Tables.Add(sellBillTable);
                for (int i = 0; i < sellBillInfoList.Count; i++)
                {
                    SellBillCollectionVO bsVo = sellBillInfoList[i];
                    DataRow cdr = sellBillTable.NewRow();

                    if (sellBillTable.Columns.Contains("SellBillID"))
                    {
                        cdr["SellBillID"] = bsVo.SellBillID;
                    }
                    if (sellBillTable.Columns.Contains("BillID"))
                    {
                        cdr["BillID"] = bsVo.BillID;
                    }                    
                    if (sellBillTable.Columns.Contains("WarehouseID"))
                    {
                        cdr["WarehouseID"] = bsVo.WarehouseID;
                    }
                    if (sellBillTable.Columns.Contains("CommodityQty"))
                    {
                        cdr["CommodityQty"] = bsVo.CommodityQty;
                    }
                    if (sellBillTable.Columns.Contains("BillStyle"))
                    {
                        // Bill type is shown as a localized string looked up by the key
                        // "BillStyle" plus the type value. For example, BillType 2 looks up
                        // "BillStyle2".
                        cdr["BillStyle"] = ReaderResourceObject.GetResourceString(string.Format("BillStyle{0}", bsVo.BillType));
                    }
                    if (sellBillTable.Columns.Contains("Unit"))
                    {
                        cdr["Unit"] = bsVo.Unit;
                    }
                    if (sellBillTable.Columns.Contains("SellBillState"))
                    {
                        // The state text is resolved the same way, with the key "SellBillState"
                        // followed by the state value.
                        cdr["SellBillState"] = ReaderResourceObject.GetResourceString(string.Format("SellBillState{0}", bsVo.SellBillState));
                    }
                    if (sellBillTable.Columns.Contains("FreeTime"))
                    {
                        cdr["FreeTime"] = bsVo.FreeTime;
                    }
                    if (sellBillTable.Columns.Contains("SystemName"))
                    {
                        cdr["SystemName"] = bsVo.SystemName;
                    }
                    if (sellBillTable.Columns.Contains("CreateTime"))
                    {
                        cdr["CreateTime"] = bsVo.CreateTime;
                    }
                    if (sellBillTable.Columns.Contains("WarehouseVoucherID"))
                    {
                        cdr["WarehouseVoucherID"] = bsVo.WarehouseVoucherID;
                    }

                    sellBillTable.Rows.Add(cdr);
                }

                return infoDs;
            }
            catch (Exception ex)
            {
                // Returning null tells FillSellBill to skip binding. A typical cause is a value
                // that cannot be converted to its column's type.
                BillMemoryData.GetInstance().BillLogger.Error("获取卖仓单dataset出错，错误原因：" + ex.Message);
                return null;
            }
        }


        //gridview列点击触发事件
        private void dgvSellBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked grid column name is mapped to the server-side sort field. The direction
            // flips on every click, even when a different column is clicked, so it is not reset
            // per column.
            this.sortFieldSellBill = GetSortColumnNameSellBill(this.dgvSellBill.dgvDefine.Columns[e.ColumnIndex].Name);
            // Anything other than "asc" becomes "asc". For example, "asc" becomes "desc", while
            // "desc" or any other value becomes "asc".
            this.sortDirectSellBill = this.sortDirectSellBill.ToLowerInvariant() == "asc" ? "desc" : "asc";
            QuerySellBill();
        }

        protected string GetSortColumnNameSellBill(string columnName)
        {
            try
            {
                // A column name missing from the dictionary throws KeyNotFoundException, which is
                // logged. An empty sort field is then returned and sent with the query.
                string sortField = dictSellBillColumnInfo[columnName].SortField;
                return sortField;
            }
            catch (System.Exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                return "";
            }
        }



        #endregion

        #region 发行入库仓单查询
        private void InitIssueBillQueryColumnInfo()
        {
            // The path is built from the application base directory. The key/value pairs in the
            // "StorageBill" section define the issue grid's columns.
            issueBillQueryIniFile = new IniFile(AppDomain.CurrentDomain.BaseDirectory + "BillModule/Config/BillItems/" + "StorageBill.ini");
            Dictionary<string, string> dicInfo = issueBillQueryIniFile.GetAllKeyValue("StorageBill");
            // dictIssueBillColumnInfo must be filled here before InitIssueBillContextMenuStrip,
            // GetStorageBillDataSet and GetSortColumnNameIssueBill read it.
            dictIssueBillColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dicInfo);
            DataGridViewHandle.InitDataGridViewColumn(this.dgvIssueBill.dgvDefine, dictIssueBillColumnInfo);
        }

        private void InitIssueBillContextMenuStrip()
        {
            try
            {
                //显示隐藏项
                ToolStripMenuItem showItems = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                // The menu has three top-level entries: a show-items submenu, save layout, and a
                // data-export submenu.
                contextMenuStripIssueBill.Items.Add(showItems);

                foreach (string key in dictIssueBillColumnInfo.Keys)
                {
                    ColItemInfoVO colItemInfoVO = dictIssueBillColumnInfo[key];
                    // Columns marked DataAlwaysShow get no toggle item. DataShowHide columns start
                    // checked and every other display type starts unchecked.
                    if (colItemInfoVO.DisplayType != (int)DataDisplayType.DataAlwaysShow)
                    {
                        // The item's Name is set to the column key, and the click handler receives
                        // the item as sender.
                        ToolStripMenuItem item = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(key), null, null, key);
                        showItems.DropDownItems.Add(item);

                        if (colItemInfoVO.DisplayType == (int)DataDisplayType.DataShowHide)
                        {
                            item.Checked = true;
                        }
                        else
                        {
                            item.Checked = false;
                        }
                        // Items and handlers are added on each call, so calling this method twice
                        // would duplicate the menu entries.
                        item.Click+=new EventHandler(IssueBillStripMenuItems_Click);
                    }
                }
                //构建"保存布局"菜单
                ToolStripMenuItem savePlotItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripIssueBill.Items.Add(savePlotItem);
                savePlotItem.Click += new EventHandler(SaveIssueBillPlot_Click);

                //构建"数据导出"菜单
                ToolStripMenuItem exportDataItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripIssueBill.Items.Add(exportDataItem);
                // The Excel item is named "XLS".
                ToolStripMenuItem exportDataMenuItemExcel = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                exportDataItem.DropDownItems.Add(exportDataMenuItemExcel);
                exportDataMenuItemExcel.Click += new EventHandler(IssueBillExport_Click);
            }
            catch (Exception ex)
            {
                // An exception partway through leaves whatever items were already added in the
                // menu.
                BillMemoryData.GetInstance().BillLogger.Error("初始化发行入库仓单快捷菜单出错，错误原因：" + ex.Message);
            }

        }
        private void IssueBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // The clicked menu item, the column dictionary and the grid are all handed to
            // DataGridViewHandle.ShowDataGridViewItems.
            DataGridViewHandle.ShowDataGridViewItems(sender, dictIssueBillColumnInfo, this.dgvIssueBill.dgvDefine);
        }


        private void SaveIssueBillPlot_Click(object sender, EventArgs e)
        {
            // The layout is written back to the same INI file and "StorageBill" section it was
            // loaded from.
            DataGridViewHandle.SaveDataGridViewPlot(issueBillQueryIniFile, "StorageBill", dictIssueBillColumnInfo, this.dgvIssueBill.dgvDefine);
        }

        private void IssueBillExport_Click(object sender, EventArgs e)
        {
            // The export works on the grid control itself, not on issueBillDataSet.
            DataGridViewHandle.DataGridViewToExcel(this.dgvIssueBill.dgvDefine);
        }

        /// <summary>
        /// This mirrors QuerySellBill but uses the issue grid, its own sort fields and a lazily
        /// created IssueBillQueryService. FillStorageBillCallback completes the cycle.
        /// </summary>
        private void QueryIssueBill()
        {
            dgvIssueBill.DisableBtn();
            WaitCallback callback = new WaitCallback(this.FillStorageBillCallback);

            IssueBillConditionVO issueBillConditionVO = new IssueBillConditionVO();
            issueBillConditionVO.CurrentPag = dgvIssueBill.PageIndex;
            // sortDirectIssueBill must not be null. Only "desc" maps to 1; every other value maps
            // to 0.
            if ("desc".Equals(this.sortDirectIssueBill.ToLowerInvariant()))
            {
                issueBillConditionVO.IsAscDesc = (short)1;
            }
            else
            {
                issueBillConditionVO.IsAscDesc = (short)0;
            }
            issueBillConditionVO.PagNum = dgvIssueBill.NumPerPage;
            issueBillConditionVO.SortFiled = this.sortFieldIssueBill;

            if (this.issueBillQueryService == null)
            {
                this.issueBillQueryService = new IssueBillQueryService();
            }
            try
            {
                // Only synchronous failures are caught here. The buttons disabled above stay
                // disabled in that case.
                this.issueBillQueryService.QueryIssueBillByAsync(issueBillConditionVO, callback);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询发行入库仓单出错，错误原因为：" + ex.Message);
            }
        }

        private void FillStorageBillCallback(object o)
        {
            SendOrPostCallback callback = new SendOrPostCallback(this.FillStorageBill);
            // Send blocks this callback's thread until FillStorageBill has run through the form's
            // context.
            this.billForm.synchronizationContest.Send(callback, o);  
        }

        private void FillStorageBill(object o)
        {
            // A null result leaves the issue grid as it was, with its buttons still disabled.
            if (o == null)
                return;

            try
            {
                List<IssueBillCollectionVO> storageBillInfoList = (List<IssueBillCollectionVO>)o;

                //记录
                this.issueBillDataSet = this.GetStorageBillDataSet(storageBillInfoList, dictIssueBillColumnInfo);
                if (this.issueBillDataSet != null)
                {
                    dgvIssueBill.EnableBtn();
                    //根据设置的过滤条件返回dataview数据
                    string storageBillMode = GetRegisterBillSql();
                    // The table name must match "StorageBillTable" from GetStorageBillDataSet.
                    DataTable dataTable = DataGridViewHandle.DataTableSort(this.issueBillDataSet.Tables["StorageBillTable"], storageBillMode, "BillID", "Desc");

                    //设置dategridview样式及数据源
                    dgvIssueBill.TotalCount = BillMemoryData.GetInstance().IssueBillTotalCount;
                    dgvIssueBill.DataSource = dataTable.DefaultView;

                }
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("填充发行入库仓单datagrideview出错，错误原因：" + ex.Message);
            }
        }

        //header，footer按钮事件
        private void IssueBillFirstPageClick(object sender, System.EventArgs e)
        {
            dgvIssueBill.PageIndex = 1;
            QueryIssueBill();
        }
        private void IssueBillLastPageClick(object sender, System.EventArgs e)
        {
            // The same clamp as the sell grid applies: going back from page 1 queries page 1
            // again.
            dgvIssueBill.PageIndex -= 1;
            if (dgvIssueBill.PageIndex <= 0)
            {
                dgvIssueBill.PageIndex = 1;
            }
            QueryIssueBill();
        }
        private void IssueBillNextPageClick(object sender, System.EventArgs e)
        {
            // Stepping past PageCount is undone and reported without a query.
            dgvIssueBill.PageIndex += 1;

            if (dgvIssueBill.PageIndex > dgvIssueBill.PageCount)
            {
                dgvIssueBill.PageIndex -= 1;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            QueryIssueBill();
        }

        private void IssueBillEndPageClick(object sender, System.EventArgs e)
        {
            dgvIssueBill.PageIndex = dgvIssueBill.PageCount;
            QueryIssueBill();
        }

        private void IssueBillGoClick(object sender, System.EventArgs e)
        {
            // A return of -1 from StrToLong counts as invalid input.
            if (ConvertType.StrToLong(dgvIssueBill.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            // The previous index is restored if the typed page exceeds PageCount.
            long tempPageIndex = dgvIssueBill.PageIndex;
            dgvIssueBill.PageIndex = ConvertType.StrToLong(dgvIssueBill.SearchPage);
            if (dgvIssueBill.PageIndex > dgvIssueBill.PageCount)
            {
                dgvIssueBill.PageIndex = tempPageIndex;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            QueryIssueBill();
        }


        /// <summary>
        /// 刷新
        /// </summary>
        private void BtnQueryIssueBill()
        {
            // The refresh throttle for this grid uses its own timestamp, independent of the sell
            // grid.
            TimeSpan timeSpan = DateTime.Now - buttonIssueBillLastTime;

            if (timeSpan.TotalMilliseconds > Config.ButtonRefreshTime)
            {
                QueryIssueBill();
                buttonIssueBillLastTime = DateTime.Now;
            }
            else
            {
                OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, billForm.Icon);
            }
        }

        /// <summary>
        /// This builds the issue table the same way as GetSellBillDataSet, with columns from the
        /// dictionary and fields copied only where a column exists. On any exception it returns
        /// null.
        /// </summary>
        private DataSet GetStorageBillDataSet(List<IssueBillCollectionVO> storageBillInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            DataSet infoDs = new DataSet();
            DataTable storageBillTable = new DataTable("StorageBillTable");

            try
            {
                foreach (KeyValuePair<string, ColItemInfoVO> pair in dictOrderColumnInfo)
                {
                    Type columnType = DataGridViewHandle.GetColumnType(pair.Value.DataType);
                    DataColumn column = new DataColumn(pair.Key, columnType);
                    storageBillTable.Columns.Add(column);
                }
                infoDs.Tables.Add(storageBillTable);
                for (int i = 0; i < storageBillInfoList.Count; i++)
                {
                    IssueBillCollectionVO bsVo = storageBillInfoList[i];
                    DataRow cdr = storageBillTable.NewRow();

                    if (storageBillTable.Columns.Contains("IssueBillID"))
                    {
                        cdr["IssueBillID"] = bsVo.IssueBillID;
                    }
                    if (storageBillTable.Columns.Contains("BillID"))
                    {
                        cdr["BillID"] = bsVo.BillID;
                    }
                    if (storageBillTable.Columns.Contains("CommodityName"))
                    {
                        cdr["CommodityName"] = bsVo.CommodityName;
                    }
                    if (storageBillTable.Columns.Contains("WarehouseID"))
                    {
                        cdr["WarehouseID"] = bsVo.WarehouseID;
                    }
                    if (storageBillTable.Columns.Contains("CommodityQty"))
                    {
                        cdr["CommodityQty"] = bsVo.CommodityQty;
                    }
                    if (storageBillTable.Columns.Contains("CommodityID"))
                    {
                        cdr["CommodityID"] = bsVo.CommodityID;
                    }
                    if (storageBillTable.Columns.Contains("BreedName"))
                    {
                        cdr["BreedName"] = bsVo.BreedName;
                    }
                    if (storageBillTable.Columns.Contains("BillStyle"))
                    {
                        // The localized text is looked up with the key "BillStyle" plus BillType.
                        // For example, BillType 1 looks up "BillStyle1".
                        cdr["BillStyle"] = ReaderResourceObject.GetResourceString(string.Format("BillStyle{0}", bsVo.BillType));
                    }
                    if (storageBillTable.Columns.Contains("Unit"))
                    {
                        cdr["Unit"] = bsVo.Unit;
                    }
                    if (storageBillTable.Columns.Contains("FreeTime"))
                    {
                        cdr["FreeTime"] = bsVo.FreeTime;
                    }
                    if (storageBillTable.Columns.Contains("CreateTime"))
                    {
                        cdr["CreateTime"] = bsVo.CreateTime;
                    }
                    if (storageBillTable.Columns.Contains("WarehouseVoucherID"))
                    {
                        cdr["WarehouseVoucherID"] = bsVo.WarehouseVoucherID;
                    }
                    if (storageBillTable.Columns.Contains("IssueState"))
                    {
                        // The issue state comes from the VO's State field. For example, a State of
                        // 3 looks up the key "IssueState3".
                        cdr["IssueState"] = ReaderResourceObject.GetResourceString(string.Format("IssueState{0}", bsVo.State));
                    }

                    storageBillTable.Rows.Add(cdr);
                }
                // An empty list still yields a DataSet containing an empty StorageBillTable.
                return infoDs;
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取发行入库仓单dataset出错，错误原因：" + ex.Message);
                return null;
            }
        }


        //gridview列点击触发事件
        private void dgvStorageBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // This maps the clicked column to its SortField and flips the direction: "asc" becomes
            // "desc" and anything else becomes "asc".
            this.sortFieldIssueBill = GetSortColumnNameIssueBill(this.dgvIssueBill.dgvDefine.Columns[e.ColumnIndex].Name);
            this.sortDirectIssueBill = this.sortDirectIssueBill.ToLowerInvariant() == "asc" ? "desc" : "asc";
            QueryIssueBill();
        }

        protected string GetSortColumnNameIssueBill(string columnName)
        {
            try
            {
                // An unknown column name is logged and returns an empty sort field.
                string sortField = dictIssueBillColumnInfo[columnName].SortField;
                return sortField;
            }
            catch (System.Exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                return "";
            }
        }

        #endregion

        #region 委托出库仓单查询
        private void InitTrusteeshipBillQueryColumnInfo()
        {
            // Columns for the trusteeship grid come from the "TrusteeshipBill" section of this INI
            // file under the application base directory.
            trusteeshipBillQueryIniFile = new IniFile(AppDomain.CurrentDomain.BaseDirectory + "BillModule/Config/BillItems/" + "TrusteeshipBill.ini");
            Dictionary<string, string> dicInfo = trusteeshipBillQueryIniFile.GetAllKeyValue("TrusteeshipBill");
            dictTrusteeshipBillColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dicInfo);

            // dictTrusteeshipBillColumnInfo must be set before the context menu and the fill code
            // use it.
            DataGridViewHandle.InitDataGridViewColumn(this.dgvTrusteeshipBill.dgvDefine, dictTrusteeshipBillColumnInfo);
        }

        private void InitTrusteeshipBillContextMenuStrip()
        {
            try
            {
                //显示隐藏项
                ToolStripMenuItem showItems = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripTrusteeshipBill.Items.Add(showItems);

                foreach (string key in dictTrusteeshipBillColumnInfo.Keys)
                {
                    ColItemInfoVO colItemInfoVO = dictTrusteeshipBillColumnInfo[key];
                    // DataAlwaysShow columns are left out of the toggle list. DataShowHide columns
                    // start checked.
                    if (colItemInfoVO.DisplayType != (int)DataDisplayType.DataAlwaysShow)
                    {
                        ToolStripMenuItem item = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(key), null, null, key);
                        showItems.DropDownItems.Add(item);

                        if (colItemInfoVO.DisplayType == (int)DataDisplayType.DataShowHide)
                        {
                            item.Checked = true;
                        }
                        else
                        {
                            item.Checked = false;
                        }
                        // Handlers are attached on each call, so running this twice duplicates the
                        // menu items.
                        item.Click += new EventHandler(TrusteeshipBillStripMenuItems_Click);
                    }
                }
                //构建"保存布局"菜单
                ToolStripMenuItem savePlotItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripTrusteeshipBill.Items.Add(savePlotItem);
                savePlotItem.Click += new EventHandler(SaveTrusteeshipBillPlot_Click);

                //构建"数据导出"菜单
                ToolStripMenuItem exportDataItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripTrusteeshipBill.Items.Add(exportDataItem);
                ToolStripMenuItem exportDataMenuItemExcel = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                exportDataItem.DropDownItems.Add(exportDataMenuItemExcel);
                exportDataMenuItemExcel.Click += new EventHandler(TrusteeshipBillExport_Click);
            }
            catch (Exception ex)
            {
                // On an exception the menu keeps whatever items were added before the failure.
                BillMemoryData.GetInstance().BillLogger.Error("初始化托管申请仓单快捷菜单出错，错误原因：" + ex.Message);
            }

        }
        private void TrusteeshipBillStripMenuItems_Click(object sender, EventArgs e)
        {
            DataGridViewHandle.ShowDataGridViewItems(sender, dictTrusteeshipBillColumnInfo, this.dgvTrusteeshipBill.dgvDefine);
        }


        private void SaveTrusteeshipBillPlot_Click(object sender, EventArgs e)
        {
            // The layout is saved to the same file and section it was read from.
            DataGridViewHandle.SaveDataGridViewPlot(trusteeshipBillQueryIniFile, "TrusteeshipBill", dictTrusteeshipBillColumnInfo, this.dgvTrusteeshipBill.dgvDefine);
        }

        private void TrusteeshipBillExport_Click(object sender, EventArgs e)
        {
            DataGridViewHandle.DataGridViewToExcel(this.dgvTrusteeshipBill.dgvDefine);
        }

        private void QueryTrusteeshipBill()
        {
            // The buttons stay disabled until FillTrusteeshipBill binds data successfully.
            dgvTrusteeshipBill.DisableBtn();
            WaitCallback callback = new WaitCallback(this.FillTrusteeshipBillCallback);

            TrusteeshipBillConditionVO trusteeshipBillConditionVO = new TrusteeshipBillConditionVO();
            trusteeshipBillConditionVO.CurrentPag = dgvTrusteeshipBill.PageIndex;
            // sortDirectTrusteeshipBill must not be null. Only "desc" maps to 1; everything else
            // maps to 0.
            if ("desc".Equals(this.sortDirectTrusteeshipBill.ToLowerInvariant()))
            {
                trusteeshipBillConditionVO.IsAscDesc = (short)1;
            }
            else
            {
                trusteeshipBillConditionVO.IsAscDesc = (short)0;
            }
            trusteeshipBillConditionVO.PagNum = dgvTrusteeshipBill.NumPerPage;
            trusteeshipBillConditionVO.SortFiled = this.sortFieldTrusteeshipBill;

            // The trusteeship service is created once and reused for later queries.
            if (this.trusteeshipBillQueryService == null)
            {
                this.trusteeshipBillQueryService = new TrusteeshipBillQueryService();
            }
            try
            {
                this.trusteeshipBillQueryService.QueryTrusteeshipBillByAsync(trusteeshipBillConditionVO, callback);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询托管申请仓单出错，错误原因为：" + ex.Message);
            }
        }

        private void FillTrusteeshipBillCallback(object o)
        {
            SendOrPostCallback callback = new SendOrPostCallback(this.FillTrusteeshipBill);
            // The result is passed synchronously through the form's synchronization context to
            // FillTrusteeshipBill.
            this.billForm.synchronizationContest.Send(callback, o);  
        }

        private void FillTrusteeshipBill(object o)
        {
            // A null result leaves the trusteeship grid unchanged and its buttons disabled.
            if (o == null)
                return;

            try
            {
                List<TrusteeshipBillCollectionVO> trusteeshipBillInfoList = (List<TrusteeshipBillCollectionVO>)o;

                //记录
                this.trusteeshipBillData = this.GetTrusteeshipBillDataSet(trusteeshipBillInfoList, dictTrusteeshipBillColumnInfo);
                if (this.trusteeshipBillData != null)
                {
                    dgvTrusteeshipBill.EnableBtn();
                    //根据设置的过滤条件返回dataview数据
                    string trusteeshipBillMode = GetRegisterBillSql();
                    // The table name must match the one GetTrusteeshipBillDataSet creates;
                    // otherwise Tables returns null and the catch logs the error.
                    DataTable dataTable = DataGridViewHandle.DataTableSort(this.trusteeshipBillData.Tables["TrusteeshipBillTable"], trusteeshipBillMode, "BillID", "Desc");

                    //设置dategridview样式及数据源
                    dgvTrusteeshipBill.TotalCount = BillMemoryData.GetInstance().TrusteeshipBillTotalCount;
                    dgvTrusteeshipBill.DataSource = dataTable.DefaultView;
                    // Of the three grids, only this fill redraws sort arrows. It uses
                    // TrusteeshipBillColumnIndex and the current direction string, after the data
                    // source is set.
                    DataGridViewHandle.SortArrows(this.dgvTrusteeshipBill, TrusteeshipBillColumnIndex, sortDirectTrusteeshipBill);                    

                }

            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("填充托管申请仓单datagrideview出错，错误原因：" + ex.Message);
            }
        }

        //header，footer按钮事件
        private void TrusteeshipBillFirstPageClick(object sender, System.EventArgs e)
        {
            dgvTrusteeshipBill.PageIndex = 1;
            QueryTrusteeshipBill();
        }

        private void TrusteeshipBillLastPageClick(object sender, System.EventArgs e)
        {
            // Going back from page 1 is clamped to 1, so page 1 is queried again.
            dgvTrusteeshipBill.PageIndex -= 1;
            if (dgvTrusteeshipBill.PageIndex <= 0)
            {
                dgvTrusteeshipBill.PageIndex = 1;
            }
            QueryTrusteeshipBill();
        }

        private void TrusteeshipBillNextPageClick(object sender, System.EventArgs e)
        {
            // Past the last page, the index is undone and a message is shown instead of querying.
            dgvTrusteeshipBill.PageIndex += 1;
            if (dgvTrusteeshipBill.PageIndex > dgvTrusteeshipBill.PageCount)
            {
                dgvTrusteeshipBill.PageIndex -= 1;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }
            QueryTrusteeshipBill();
        }

        private void TrusteeshipBillEndPageClick(object sender, System.EventArgs e)
        {
            // This jumps to PageCount and queries it.
            dgvTrusteeshipBill.PageIndex = dgvTrusteeshipBill.PageCount;
            QueryTrusteeshipBill();
        }
        #endregion
    }
}
