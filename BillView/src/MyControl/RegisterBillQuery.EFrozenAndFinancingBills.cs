/*
 * Fills paged grids with bill records returned by query services. For the frozen and financing
 * grids, an INI file under BillModule/Config/BillItems defines the columns. The column dictionary
 * built from that file drives the grid layout, the context menu that toggles, saves and exports
 * columns, and the DataTable built from each result, so it must be loaded before the menu is built
 * or a result arrives. A query sends the page number, page size, sort field and a 0/1 direction
 * flag to a service, whose callback passes the result list through the form's synchronization
 * context so the grid is filled on its own thread. The fill keeps only configured columns, applies
 * the GetRegisterBillSql filter, sorts by BillID descending and binds the result, while paging,
 * Go, throttled refresh and header-click handlers change the page index or sort fields and then
 * re-run the query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BillProtocol.Zenvovel.VO;
using BillResultCollectionVO = BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillService;
using BillService.Service;
using BillService.VO;
using BillView.Library;
using BillView.VO;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using UtilCommon;
using UtilFile;
using UtilFile.INI;

namespace BillView.MyControl
{
    /// <summary>
    /// 查询登记仓单
    /// </summary>
    public partial class RegisterBillQuery : UserControl
    {
        #region  交收仓单查询设置

        /// <summary>
        /// 交收仓单查询初始化
        /// </summary>
        /// <param name="deliveryBillInfoList">交收仓单信息</param>
        /// <param name="dictOrderColumnInfo">批次列头</param>
        /// <returns>交收仓单数据集</returns>
        private DataSet GetDeliveryBillDataSet(List<BillResultCollectionVO.DeliveryBillCollectionVO> deliveryBillInfoList,
                                               Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            // Only the table is created here. It is added to the data set once its columns exist,
            // and any failure below is caught, so the caller gets null instead of a partly built
            // set.
            var queryDataSetLocal = new DataSet();
            var queryDataTableLocal = new DataTable("DeliveryBillTable");

            try
            {
                //循环所有列，形成新DataTable
                foreach (var kvp in dictOrderColumnInfo)
                {
                    // Each configured column becomes a typed DataColumn named by its key.
                    // GetColumnType maps the configured DataType to a column type, so later
                    // assignments are converted to that type, and a value that cannot be stored
                    // throws into the catch below.
                    var type = DataGridViewHandle.GetColumnType(kvp.Value.DataType);
                    var dataColumn = new DataColumn(kvp.Key, type);
                    queryDataTableLocal.Columns.Add(dataColumn);
                }

                queryDataSetLocal.Tables.Add(queryDataTableLocal);


                // One row is built per record, in list order. An empty list yields a table that
                // has its columns but no rows, and an empty column dictionary yields a table with
                // no columns.
                for (int indexDeliveryBill = 0; indexDeliveryBill < deliveryBillInfoList.Count; indexDeliveryBill++)
                {
                    BillResultCollectionVO.DeliveryBillCollectionVO deliveryBillCollection = deliveryBillInfoList[
                        indexDeliveryBill];
                    DataRow dataRow = queryDataTableLocal.NewRow();

                    // Each field is written only if its column was configured, so fields whose
                    // columns are left out of the INI are dropped. Showing a new field needs both
                    // an entry here and a column entry in the INI.
                    if (queryDataTableLocal.Columns.Contains("DeliveryBillID"))
                    {
                        dataRow["DeliveryBillID"] = deliveryBillCollection.DeliveryBillID;
                    }

                    if (queryDataTableLocal.Columns.Contains("BillID"))
                    {
                        dataRow["BillID"] = deliveryBillCollection.BillID;
                    }

                    if (queryDataTableLocal.Columns.Contains("ContractNO"))
                    {
                        dataRow["ContractNO"] = deliveryBillCollection.ContractNO;
                    }

                    if (queryDataTableLocal.Columns.Contains("BreedName"))
                    {
                        dataRow["BreedName"] = deliveryBillCollection.BreedName;
                    }

                    if (queryDataTableLocal.Columns.Contains("WarehouseID"))
                    {
                        dataRow["WarehouseID"] = deliveryBillCollection.WarehouseID;
                    }

                    if (queryDataTableLocal.Columns.Contains("CommodityQty"))
                    {
                        dataRow["CommodityQty"] = deliveryBillCollection.CommodityQty;
                    }

                    if (queryDataTableLocal.Columns.Contains("BillStyle"))
                    {
                        // The bill type is shown as resource text, not as the raw number. The key
                        // is the prefix plus the raw value, so BillType 2 gives the key
                        // BillStyle2.
                        dataRow["BillStyle"] = ReaderResourceObject.GetResourceString(string.Format("BillStyle{0}",
                                                                                                    deliveryBillCollection.
                                                                                                         BillType));
                    }

                    if (queryDataTableLocal.Columns.Contains("DeliveryState"))
                    {
                        // The state is turned into text the same way, using the prefix
                        // DeliveryState.
                        dataRow["DeliveryState"] = ReaderResourceObject.GetResourceString(string.Format("DeliveryState{0}",
                                                                                                    deliveryBillCollection.
                                                                                                         State));
                    }

                    if (queryDataTableLocal.Columns.Contains("Unit"))
                    {
                        dataRow["Unit"] = deliveryBillCollection.Unit;
                    }


                    if (queryDataTableLocal.Columns.Contains("FreeTime"))
                    {
                        dataRow["FreeTime"] = deliveryBillCollection.FreeTime;
                    }

                    if (queryDataTableLocal.Columns.Contains("CreateTime"))
                    {
                        dataRow["CreateTime"] = deliveryBillCollection.CreateTime;
                    }

                    if (queryDataTableLocal.Columns.Contains("WarehouseVoucherID"))
                    {
                        dataRow["WarehouseVoucherID"] = deliveryBillCollection.WarehouseVoucherID;
                    }

                    // NewRow only creates a row with the table's schema. The row does not belong
                    // to the table until it is added here.
                    queryDataTableLocal.Rows.Add(dataRow);
                }


                return queryDataSetLocal;
            }
            catch (Exception ex)
            {
                // Any failure discards the whole set, so callers must handle the null that is
                // returned.
                BillMemoryData.GetInstance().BillLogger.Error("获取交收仓单dataset出错，错误原因：" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 交收仓单点击列头排序
        /// </summary>
        /// <param name="sender">交收仓单视图</param>
        /// <param name="e">交收仓单datagrideview的MouseEventArgs</param>
        private void dgvDeliveryBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The clicked column index is stored before the re-query runs.
            this.DeliveryBillColumnIndex = e.ColumnIndex;
            // The grid column's name is the key into the column dictionary. The service sorts by
            // the configured SortField found under that key, not by the display text.
            this.sortFieldDeliveryBill =
                this.GetSortColumnNameDeliveryBill(
                    ((DataGridView)dgvDeliveryBill.dgvDefine).Columns[e.ColumnIndex].Name);
            // The direction toggles on each click: asc becomes desc, and desc or any other value
            // becomes asc. The comparison ignores case.
            this.sortDirectDeliveryBill = this.sortDirectDeliveryBill.ToLowerInvariant() == "asc" ? "desc" : "asc";
            // The new sort field and direction take effect only through this re-query.
            QueryDeliveryBill();
        }

        /// <summary>
        /// 从交收仓单的列头字典中得到列名
        /// </summary>
        /// <param name="columnName">交收仓单排序列</param>
        /// <returns>交收仓单排序列的排序字段</returns>
        protected string GetSortColumnNameDeliveryBill(string columnName)
        {
            // A column with no entry makes the indexer throw. The catch logs this and returns an
            // empty sort field, so the click handler does not fail.
            try
            {
                return dictDeliveryBillColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + Name);
                return "";
            }
        }
        #endregion

        #region 冻结仓单查询设置
        /// <summary>
        /// 初始化冻结仓单列信息
        /// </summary>
        private void InitEFrozenBillQueryColumnInfo()
        {
            // The path is the application base directory plus a fixed relative folder and file
            // name. InitFrozenBillQueryColumnInfo reads the same file and FrozenBill section for a
            // different grid.
            this.efrozenBillQueryIniFile = new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory,
                                                                    "BillModule/Config/BillItems/", "FrozenBill.ini"));
            // Each key in the FrozenBill section names a column. The key/value pairs are handed to
            // GetDataGridViewColumnInfo, which turns them into the ColItemInfoVO entries that the
            // rest of the frozen-bill code reads.
            Dictionary<string, string> columnData = efrozenBillQueryIniFile.GetAllKeyValue("FrozenBill");

            // This dictionary is shared by the menu builder, the sort lookup, the
            // column-visibility and save handlers, and the data set builder, so this method has to
            // run before any of them.
            this.dicteFrozenBillColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(columnData);

            DataGridViewHandle.InitDataGridViewColumn(dgvEFrozenBill.dgvDefine, dicteFrozenBillColumnInfo);
        }

        /// <summary>
        /// 初始化冻结仓单右键菜单
        /// </summary>
        private void InitEFrozenBillContextMenuStrip()
        {
            // Items are added one at a time. If something throws, the menu keeps whatever was
            // added before the failure, and the error is only logged.
            try
            {
                //快捷菜单列顶层列头
                var showColumnTopLayerMenuStrip = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripEFrozenBill.Items.Add(showColumnTopLayerMenuStrip);

                //批次列菜单
                foreach (var kvp in dicteFrozenBillColumnInfo)
                {
                    var columnName = kvp.Key;
                    var columnInfo = dicteFrozenBillColumnInfo[columnName];

                    // Columns configured as HideColumn get no menu item, so the user cannot switch
                    // them on. Every other column gets a checkable item.
                    if (columnInfo.DisplayType != (int)EnumColumnDisplayType.HideColumn)
                    {
                        //子菜单
                        var showColumnItemMenuStrip = new ToolStripMenuItem(
                                                          ReaderResourceObject.GetResourceString(columnName), null, null, columnName);
                        // The last constructor argument sets the item's Name to the column key.
                        // The shared click handler receives this item as its sender.
                        showColumnTopLayerMenuStrip.DropDownItems.Add(showColumnItemMenuStrip);
                        // The check mark starts from the configured display type: it is checked
                        // only for DisplayColumn and unchecked for any other non-hidden type.
                        if (columnInfo.DisplayType == (int)EnumColumnDisplayType.DisplayColumn)
                        {
                            showColumnItemMenuStrip.Checked = true;
                        }
                        else
                        {
                            showColumnItemMenuStrip.Checked = false;
                        }
                        // All column items share one click handler, which works out the column
                        // from the sender.
                        showColumnItemMenuStrip.Click += EFrozenBillStripMenuItems_Click;
                    }
                }


                //保存风格
                var savePlotMenuStrip = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripEFrozenBill.Items.Add(savePlotMenuStrip);
                // The save item stores the current column layout through
                // SaveEFrozenBillPlot_Click.
                savePlotMenuStrip.Click += SaveEFrozenBillPlot_Click;


                //导出记录
                var exportRecordMenuStrip = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripEFrozenBill.Items.Add(exportRecordMenuStrip);

                // The last constructor argument names this export item XLS.
                var exportToXlsMenuStrip = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"),
                                                               null, null, "XLS");
                exportRecordMenuStrip.DropDownItems.Add(exportToXlsMenuStrip);
                exportToXlsMenuStrip.Click += EFrozenBillExport_Click;
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error(" 初始化冻结仓单快捷菜单出错，错误原因：" + e.Message);
            }
        }

        /// <summary>
        /// 冻结仓单显示列菜单单击事件
        /// </summary>
        /// <param name="sender">快捷菜单对象</param>
        /// <param name="e">参数</param>
        private void EFrozenBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // The sender is the clicked column item. The handler also gets the shared column
            // dictionary and the grid that the change applies to.
            DataGridViewHandle.ShowDataGridViewItems(sender, dicteFrozenBillColumnInfo, dgvEFrozenBill.dgvDefine);
        }

        /// <summary>
        /// 保存冻结仓单显示列风格
        /// </summary>
        /// <param name="sender">快捷菜单对象</param>
        /// <param name="e">参数</param>
        private void SaveEFrozenBillPlot_Click(object sender, EventArgs e)
        {
            // This receives the INI file object and the FrozenBill section loaded by
            // InitEFrozenBillQueryColumnInfo, so efrozenBillQueryIniFile must already be set.
            DataGridViewHandle.SaveDataGridViewPlot(efrozenBillQueryIniFile, "FrozenBill", this.dicteFrozenBillColumnInfo,
                                                    dgvEFrozenBill.dgvDefine);
        }

        /// <summary>
        /// 导出记录到excel
        /// </summary>
        /// <param name="sender">快捷菜单对象</param>
        /// <param name="e">参数</param>
        private void EFrozenBillExport_Click(object sender, EventArgs e)
        {
            DataGridViewHandle.DataGridViewToExcel(dgvEFrozenBill.dgvDefine);
        }

        /// <summary>
        /// 从服务器上请求冻结仓单数据到内存
        /// </summary>
        private void QueryEFrozenBill()
        {
            // Pager buttons are disabled when a request starts. EFillFrozenBill re-enables them
            // only after it builds a data set, so a null result, a failed fill or a failed request
            // start leaves them disabled.
            dgvEFrozenBill.DisableBtn();
            WaitCallback timerCallback = EFillFrozenBillCallback;
            var conditionVo = new FrozenBillConditionVO();
            conditionVo.CurrentPag = this.dgvEFrozenBill.PageIndex;
            // The direction goes to the service as a flag: 1 for desc in any letter case, and 0
            // for anything else, including asc.
            if ("desc".Equals(this.sortDirectFrozenBill.ToLowerInvariant()))
            {
                conditionVo.IsAscDesc = 1;
            }
            else
            {
                conditionVo.IsAscDesc = 0;
            }

            // PagNum carries the page size. CurrentPag carries the page index kept by the pager
            // handlers, which start at 1 and never set it below 1.
            conditionVo.PagNum = this.dgvEFrozenBill.NumPerPage;
            conditionVo.SortFiled = this.sortFieldFrozenBill;

            // The service is created on first use and then reused for later queries.
            if (frozenBillQueryService == null)
            {
                frozenBillQueryService = new FrozenBillQueryService();
            }

            try
            {
                // The call only starts the request, and the results come back through
                // EFillFrozenBillCallback. Only exceptions thrown while starting the request are
                // caught here.
                frozenBillQueryService.QueryFrozenBillByAsync(conditionVo, timerCallback);
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询冻结仓单出错，错误原因为：" + e.Message);
            }
        }

        /// <summary>
        /// 填充数据集
        /// </summary>
        /// <param name="o">返回数据</param>
        private void EFillFrozenBillCallback(object o)
        {
            // The service calls back through a WaitCallback, which may run off the UI thread. Send
            // runs EFillFrozenBill synchronously on the form's synchronization context, so
            // controls are changed on the thread that owns them, and this thread waits until the
            // fill is done.
            SendOrPostCallback fillFrozenBill = EFillFrozenBill;
            this.billForm.synchronizationContest.Send(fillFrozenBill, o);
        }

        private void EFillFrozenBill(object o)
        {
            // A null result leaves the grid showing its previous rows.
            if (o == null)
            {
                return;
            }
            
            try
            {
                // The result must be a list of FrozenBillCollectionVO. Any other type throws on
                // the cast, and the error is only logged.
                var frozenBillCollectionVO = (List<BillResultCollectionVO.FrozenBillCollectionVO>)o;
                //根据返回的仓单数据，填充数据集
                this.frozenBillDataSet = GetEFrozenBillDataSet(frozenBillCollectionVO, this.dicteFrozenBillColumnInfo);

                if (this.frozenBillDataSet != null)
                {
                    dgvEFrozenBill.EnableBtn();
                    // DataTableSort applies the GetRegisterBillSql filter and a fixed BillID
                    // descending order before binding. The table name here must match the one
                    // GetEFrozenBillDataSet assigns.
                    var filterSql = GetRegisterBillSql();
                    DataTable dataTable = DataGridViewHandle.DataTableSort(frozenBillDataSet.Tables["FrozenBillTable"], filterSql,
                                                                          "BillID", "Desc");
                    // The total record count is read from the shared BillMemoryData instance, not
                    // counted from this page's list. The pager's PageCount, used by the next-page,
                    // end-page and Go handlers, depends on it.
                    dgvEFrozenBill.TotalCount = BillMemoryData.GetInstance().FrozenBillTotalCount;
                    // Binding the DefaultView shows the rows that DataTableSort returned.
                    dgvEFrozenBill.DataSource = dataTable.DefaultView;
                }
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("填充冻结仓单datagrideview出错，错误原因：" + e.Message);
            }
        }

        /// <summary>
        /// 冻结仓单首页单击事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">参数</param>
        private void EFrozenBillFirstPageClick(object sender, EventArgs e)
        {
            // Page numbers start at 1.
            this.dgvEFrozenBill.PageIndex = 1;

            QueryEFrozenBill();
        }

        /// <summary>
        /// 冻结仓单上页单击事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">参数</param>
        private void EFrozenBillLastPageClick(object sender, EventArgs e)
        {
            // Steps back one page and clamps at 1, so a click while on page 1 fetches page 1
            // again.
            this.dgvEFrozenBill.PageIndex--;

            if (this.dgvEFrozenBill.PageIndex <= 0)
            {
                this.dgvEFrozenBill.PageIndex = 1;
            }

            QueryEFrozenBill();
        }

        /// <summary>
        /// 冻结仓单下页单击事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">参数</param>
        private void EFrozenBillNextPageClick(object sender, EventArgs e)
        {
            // Steps forward one page. Past the last page, the step is undone and a notice is shown
            // without querying: on page 5 of 5, PageIndex becomes 6, fails the check and returns
            // to 5.
            this.dgvEFrozenBill.PageIndex++;

            if (this.dgvEFrozenBill.PageIndex > this.dgvEFrozenBill.PageCount)
            {
                dgvEFrozenBill.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"),
                                      ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                                      (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            QueryEFrozenBill();
        }


        /// <summary>
        /// 冻结仓单尾页单击事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">参数</param>
        private void EFrozenBillEndPageClick(object sender, EventArgs e)
        {
            // Jumps to the last page, as counted from the total that the previous fill set.
            this.dgvEFrozenBill.PageIndex = this.dgvEFrozenBill.PageCount;

            QueryEFrozenBill();
        }

        /// <summary>
        /// 冻结仓单Go单击事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">参数</param>
        private void EFrozenBillGoClick(object sender, EventArgs e)
        {
            // A -1 result from StrToLong is treated as non-numeric input, so the typed page is
            // rejected before PageIndex is touched.
            if (ConvertType.StrToLong(this.dgvEFrozenBill.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字",
                                      ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                                      (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            // The current page is saved so that an entry beyond the last page can be undone.
            long curPage = this.dgvEFrozenBill.PageIndex;
            this.dgvEFrozenBill.PageIndex = ConvertType.StrToLong(this.dgvEFrozenBill.SearchPage);

            // On page 3 with PageCount 7, entering 9 sets PageIndex to 9, fails this check and
            // restores page 3 with a notice.
            if (this.dgvEFrozenBill.PageIndex > this.dgvEFrozenBill.PageCount)
            {
                this.dgvEFrozenBill.PageIndex = curPage;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"),
                                      ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                                      (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            QueryEFrozenBill();
        }

        private void BtnQueryEFrozenBill()
        {
            // Manual refresh is throttled: a query starts only if more than
            // Config.ButtonRefreshTime milliseconds have passed since the last accepted one. With
            // a value of 2000, a click 1500 ms later shows the message and sends nothing.
            if ((DateTime.Now - this.buttoneFrozenBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                this.QueryEFrozenBill();
                // The timestamp is updated only for accepted clicks, so rejected clicks do not
                // push back the next allowed refresh.
                this.buttoneFrozenBillLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.billForm.Icon);
            }
        }

        /// <summary>
        /// 冻结仓单查询初始化
        /// </summary>
        /// <param name="frozenBillInfoList">冻结仓单信息</param>
        /// <param name="dictOrderColumnInfo">批次列头</param>
        /// <returns>冻结仓单数据集</returns>
        private DataSet GetEFrozenBillDataSet(List<BillResultCollectionVO.FrozenBillCollectionVO> frozenBillInfoList,
                                              Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            // The data set is built the same way as GetDeliveryBillDataSet. The table name
            // FrozenBillTable is the one EFillFrozenBill looks up.
            var queryDataSetLocal = new DataSet();
            var queryDataTableLocal = new DataTable("FrozenBillTable");

            try
            {
                //循环所有列，形成新DataTable
                foreach (var kvp in dictOrderColumnInfo)
                {
                    // Columns come from the frozen-bill dictionary passed in, so their order and
                    // types follow FrozenBill.ini.
                    var type = DataGridViewHandle.GetColumnType(kvp.Value.DataType);
                    var dataColumn = new DataColumn(kvp.Key, type);
                    queryDataTableLocal.Columns.Add(dataColumn);
                }

                queryDataSetLocal.Tables.Add(queryDataTableLocal);


                for (int indexFrozenBill = 0; indexFrozenBill < frozenBillInfoList.Count; indexFrozenBill++)
                {
                    BillResultCollectionVO.FrozenBillCollectionVO frozenBillCollection = frozenBillInfoList[indexFrozenBill];
                    DataRow dataRow = queryDataTableLocal.NewRow();

                    // As with delivery bills, each field is written only when its column was
                    // configured.
                    if (queryDataTableLocal.Columns.Contains("FrozenBillID"))
                    {
                        dataRow["FrozenBillID"] = frozenBillCollection.FrozenBillID;
                    }

                    if (queryDataTableLocal.Columns.Contains("BillID"))
                    {
                        dataRow["BillID"] = frozenBillCollection.BillID;
                    }

                    if (queryDataTableLocal.Columns.Contains("BreedName"))
                    {
                        dataRow["BreedName"] = frozenBillCollection.BreedName;
                    }

                    if (queryDataTableLocal.Columns.Contains("SystemName"))
                    {
                        // SystemName is a field that only the frozen-bill table fills.
                        dataRow["SystemName"] = frozenBillCollection.SystemName;
                    }

                    if (queryDataTableLocal.Columns.Contains("WarehouseID"))
                    {
                        dataRow["WarehouseID"] = frozenBillCollection.WarehouseID;
                    }

                    if (queryDataTableLocal.Columns.Contains("CommodityQty"))
                    {
                        dataRow["CommodityQty"] = frozenBillCollection.CommodityQty;
                    }

                    if (queryDataTableLocal.Columns.Contains("BillStyle"))
                    {
                        // Type and state are shown as resource text, looked up by a prefix plus
                        // the raw value. For example, State 1 gives the key FrozenState1.
                        dataRow["BillStyle"] = ReaderResourceObject.GetResourceString(string.Format("BillStyle{0}",
                                                                                                    frozenBillCollection.
                                                                                                        BillType));
                    }

                    if (queryDataTableLocal.Columns.Contains("FrozenState"))
                    {
                        dataRow["FrozenState"] = ReaderResourceObject.GetResourceString(string.Format("FrozenState{0}",
                                                                                                    frozenBillCollection.
                                                                                                        State));
                    }

                    if (queryDataTableLocal.Columns.Contains("Unit"))
                    {
                        dataRow["Unit"] = frozenBillCollection.Unit;
                    }

                    if (queryDataTableLocal.Columns.Contains("FreeTime"))
                    {
                        dataRow["FreeTime"] = frozenBillCollection.FreeTime;
                    }

                    if (queryDataTableLocal.Columns.Contains("CreateTime"))
                    {
                        dataRow["CreateTime"] = frozenBillCollection.CreateTime;
                    }

                    if (queryDataTableLocal.Columns.Contains("WarehouseVoucherID"))
                    {
                        dataRow["WarehouseVoucherID"] = frozenBillCollection.WarehouseVoucherID;
                    }

                    // The row belongs to the table only after this Add.
                    queryDataTableLocal.Rows.Add(dataRow);
                }

                return queryDataSetLocal;
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取冻结仓单dataset出错，错误原因：" + ex.Message);
                // Null tells EFillFrozenBill to leave the grid and its buttons as they are.
                return null;
            }
        }



        /// <summary>
        /// 冻结仓单点击列头排序
        /// </summary>
        /// <param name="sender">冻结仓单视图</param>
        /// <param name="e">冻结仓单datagrideview的MouseEventArgs</param>
        private void dgvEFrozenBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The SortField is resolved through the frozen-bill dictionary. Unlike the
            // delivery-bill handler, this one stores no column index.
            this.sortFieldFrozenBill =
                this.GetSortColumnNameEFrozenBill(
                    ((DataGridView)dgvEFrozenBill.dgvDefine).Columns[e.ColumnIndex].Name);
            // Toggles the direction that QueryEFrozenBill turns into IsAscDesc: asc becomes desc,
            // and anything else becomes asc.
            this.sortDirectFrozenBill = this.sortDirectFrozenBill.ToLowerInvariant() == "asc" ? "desc" : "asc";
            QueryEFrozenBill();
        }

        /// <summary>
        /// 从冻结仓单的列头字典中得到列名
        /// </summary>
        /// <param name="columnName">冻结仓单排序列</param>
        /// <returns>冻结仓单排序列的排序字段</returns>
        protected string GetSortColumnNameEFrozenBill(string columnName)
        {
            try
            {
                // A missing key ends in the catch, which returns an empty sort field.
                return dicteFrozenBillColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + Name);
                return "";
            }
        }
        #endregion

        #region 融资仓单查询设置

        /// <summary>
        /// 初始化融资仓单列信息
        /// </summary>
        private void InitFinancingBillQueryColumnInfo()
        {
            // Financing columns come from FinancingBill.ini, section FinancingBill, in the same
            // folder as the frozen-bill file.
            this.financingBillQueryIniFile =
                new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory,
                                          "BillModule/Config/BillItems/", "FinancingBill.ini"));
            Dictionary<string, string> columnData = financingBillQueryIniFile.GetAllKeyValue("FinancingBill");

            // Like the frozen-bill dictionary, this one feeds the menu, the sort lookup, the save
            // handler and the data set builder, so it must be loaded before any of them run.
            this.dictFinancingBillColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(columnData);

            DataGridViewHandle.InitDataGridViewColumn(dgvFinancingBill.dgvDefine, dictFinancingBillColumnInfo);
        }

        /// <summary>
        /// 初始化融资仓单右键菜单
        /// </summary>
        private void InitFinancingBillContextMenuStrip()
        {
            // The menu has the same layout as the frozen-bill menu: a submenu of non-hidden
            // columns, a save item and an XLS export item. A failure partway through leaves a
            // partial menu and is only logged.
            try
            {
                //快捷菜单列顶层列头
                var showColumnTopLayerMenuStrip = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripFinancingBill.Items.Add(showColumnTopLayerMenuStrip);

                //批次列菜单
                foreach (var kvp in dictFinancingBillColumnInfo)
                {
                    var columnName = kvp.Key;
                    var columnInfo = dictFinancingBillColumnInfo[columnName];

                    // Columns configured as HideColumn get no menu item, and the remaining items
                    // start checked only for DisplayColumn.
                    if (columnInfo.DisplayType != (int)EnumColumnDisplayType.HideColumn)
                    {
                        //子菜单
                        var showColumnItemMenuStrip = new ToolStripMenuItem(
                                                          ReaderResourceObject.GetResourceString(columnName), null, null, columnName);
                        showColumnTopLayerMenuStrip.DropDownItems.Add(showColumnItemMenuStrip);
                        if (columnInfo.DisplayType == (int)EnumColumnDisplayType.DisplayColumn)
                        {
                            showColumnItemMenuStrip.Checked = true;
                        }
                        else
                        {
                            showColumnItemMenuStrip.Checked = false;
                        }
                        showColumnItemMenuStrip.Click += FinancingBillStripMenuItems_Click;
                    }
                }


                //保存风格
                var savePlotMenuStrip = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripFinancingBill.Items.Add(savePlotMenuStrip);
                savePlotMenuStrip.Click += SaveFinancingBillPlot_Click;


                //导出记录
                var exportRecordMenuStrip = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripFinancingBill.Items.Add(exportRecordMenuStrip);

                var exportToXlsMenuStrip = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"),
                                                               null, null, "XLS");
                exportRecordMenuStrip.DropDownItems.Add(exportToXlsMenuStrip);
                exportToXlsMenuStrip.Click += FinancingBillExport_Click;
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("初始化融资仓单快捷菜单出错，错误原因：" + e.Message);
            }
        }

        /// <summary>
        /// 融资仓单显示列菜单单击事件
        /// </summary>
        /// <param name="sender">快捷菜单对象</param>
        /// <param name="e">参数</param>
        private void FinancingBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // The handler receives the clicked column item together with the financing dictionary
            // and grid.
            DataGridViewHandle.ShowDataGridViewItems(sender, dictFinancingBillColumnInfo, dgvFinancingBill.dgvDefine);
        }

        /// <summary>
        /// 保存融资仓单显示列风格
        /// </summary>
        /// <param name="sender">快捷菜单对象</param>
        /// <param name="e">参数</param>
        private void SaveFinancingBillPlot_Click(object sender, EventArgs e)
        {
            // The layout is saved back to the FinancingBill section of the file loaded by
            // InitFinancingBillQueryColumnInfo.
            DataGridViewHandle.SaveDataGridViewPlot(financingBillQueryIniFile, "FinancingBill", this.dictFinancingBillColumnInfo,
                                                    dgvFinancingBill.dgvDefine);
        }

        /// <summary>
        /// 导出记录到excel
        /// </summary>
        /// <param name="sender">快捷菜单对象</param>
        /// <param name="e">参数</param>
        private void FinancingBillExport_Click(object sender, EventArgs e)
        {
            DataGridViewHandle.DataGridViewToExcel(dgvFinancingBill.dgvDefine);
        }

        /// <summary>
        /// 从服务器上请求融资仓单数据到内存
        /// </summary>
        private void QueryFinancingBill()
        {
            // The pager buttons stay disabled until FillFinancingBill builds a data set.
            dgvFinancingBill.DisableBtn();
            WaitCallback timerCallback = FillFinancingBillCallback;

            var conditionVo = new FinancingBillConditionVO();
            conditionVo.CurrentPag = this.dgvFinancingBill.PageIndex;
            // The flag is 1 for desc in any letter case, and 0 otherwise.
            if ("desc".Equals(this.sortDirectFinanceBill.ToLowerInvariant()))
            {
                conditionVo.IsAscDesc = 1;
            }
            else
            {
                conditionVo.IsAscDesc = 0;
            }

            // Page size and sort field come from the pager and from the last header click on the
            // financing grid.
            conditionVo.PagNum = this.dgvFinancingBill.NumPerPage;
            conditionVo.SortFiled = this.sortFieldFinanceBill;

            // The service is created once and reused.
            if (financingBillQueryService == null)
            {
                financingBillQueryService = new FinancingBillQueryService();
            }

            try
            {
                // The call starts the request and the result arrives through
                // FillFinancingBillCallback. Only exceptions thrown while starting the request are
                // caught here.
                financingBillQueryService.QueryFinancingBillByAsync(conditionVo, timerCallback);
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询融资仓单出错，错误原因为：" + e.Message);
            }
        }

        /// <summary>
        /// 填充数据集
        /// </summary>
        /// <param name="o">返回数据</param>
        private void FillFinancingBillCallback(object o)
        {
            SendOrPostCallback fillFinancingBill = FillFinancingBill;
            // Send blocks this callback's thread until FillFinancingBill has run on the form's
            // synchronization context.
            this.billForm.synchronizationContest.Send(fillFinancingBill, o);
        }

        private void FillFinancingBill(object o)
        {
            // A null result leaves the grid and its buttons as they are.
            if (o == null)
            {
                return;
            }
            
            try
            {
                // A result of the wrong type throws on the cast, and the error is only logged.
                var financingBillCollectionVO = (List<BillResultCollectionVO.FinancingBillCollectionVO>)o;
                //根据返回的仓单数据，填充数据集
                this.financingBillData = GetFinancingBillDataSet(financingBillCollectionVO, this.dictFinancingBillColumnInfo);

                if (this.financingBillData != null)
                {
                    dgvFinancingBill.EnableBtn();
                    var filterSql = GetRegisterBillSql();
                    // The table is looked up by the name FinancingBillTable that
                    // GetFinancingBillDataSet assigns. The same register-bill filter and BillID
                    // descending order are applied as for frozen bills.
                    DataTable dataTable = DataGridViewHandle.DataTableSort(financingBillData.Tables["FinancingBillTable"], filterSql,
                                                                          "BillID", "Desc");
                    // The pager total is read from FinancingBillTotalCount1 on the shared
                    // BillMemoryData instance, and PageCount for the paging handlers follows from
                    // it.
                    dgvFinancingBill.TotalCount = BillMemoryData.GetInstance().FinancingBillTotalCount1;
                    dgvFinancingBill.DataSource = dataTable.DefaultView;
                   
                }
            }
            catch (Exception e)
            {
                BillMemoryData.GetInstance().BillLogger.Error("填充融资仓单datagrideview出错，错误原因：" + e.Message);
            }
        }

        /// <summary>
        /// 融资仓单首页单击事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">参数</param>
        private void FinancingFirstPageClick(object sender, EventArgs e)
        {
            // The first financing page is page 1.
            this.dgvFinancingBill.PageIndex=1;

            QueryFinancingBill();
        }

        /// <summary>
        /// 融资仓单上页单击事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">参数</param>
        private void FinancingLastPageClick(object sender, EventArgs e)
        {
            // Steps back one page and clamps at 1.
            this.dgvFinancingBill.PageIndex--;

            if (this.dgvFinancingBill.PageIndex <= 0)
            {
                this.dgvFinancingBill.PageIndex = 1;
                
            }

            QueryFinancingBill();
        }

        /// <summary>
        /// 融资仓单下页单击事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">参数</param>
        private void FinancingNextPageClick(object sender, EventArgs e)
        {
            // Past the last page, the step is undone and a notice replaces the query.
            this.dgvFinancingBill.PageIndex++;

            if (this.dgvFinancingBill.PageIndex > this.dgvFinancingBill.PageCount)
            {
                dgvFinancingBill.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"),
                                      ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                                      (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            QueryFinancingBill();
        }


        /// <summary>
        /// 融资仓单尾页单击事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">参数</param>
        private void FinancingEndPageClick(object sender, EventArgs e)
        {
            // Jumps to the last page, as counted from the total set by the previous fill.
            this.dgvFinancingBill.PageIndex = this.dgvFinancingBill.PageCount;

            QueryFinancingBill();
        }

        /// <summary>
        /// 融资仓单Go单击事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">参数</param>
        private void FinancingGoClick(object sender, EventArgs e)
        { 
            // A -1 result from StrToLong marks input that is not a number.
            if (ConvertType.StrToLong(this.dgvFinancingBill.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字",
                                      ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                                      (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            // The current page is kept so that a page number beyond PageCount can be rolled back.
            long curPage = this.dgvFinancingBill.PageIndex;
            this.dgvFinancingBill.PageIndex = ConvertType.StrToLong(this.dgvFinancingBill.SearchPage);

            if (this.dgvFinancingBill.PageIndex > this.dgvFinancingBill.PageCount)
            {
                this.dgvFinancingBill.PageIndex = curPage;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"),
                                      ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK,
                                      (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                return;
            }

            QueryFinancingBill();
        }

        private void BtnQueryFinancingBill()
        {
            // The throttle works as for frozen bills but uses its own timestamp, so refreshing one
            // grid does not block the other.
            if ((DateTime.Now - this.buttonFinancingBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                this.QueryFinancingBill();
                this.buttonFinancingBillLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, this.billForm.Icon);
            }
        }


        /// <summary>
        /// 融资仓单查询初始化
        /// </summary>
        /// <param name="financingBillInfoList">融资仓单信息</param>
        /// <param name="dictOrderColumnInfo">批次列头</param>
        /// <returns>融资仓单数据集</returns>
        private DataSet GetFinancingBillDataSet(List<BillResultCollectionVO.FinancingBillCollectionVO> financingBillInfoList,
                                              Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            var queryDataSetLocal = new DataSet();
            // The table name FinancingBillTable is the one FillFinancingBill looks up.
            var queryDataTableLocal = new DataTable("FinancingBillTable");

            try
            {
                //循环所有列，形成新DataTable
                foreach (var kvp in dictOrderColumnInfo)
                {
                    var type = DataGridViewHandle.GetColumnType(kvp.Value.DataType);
                    var dataColumn = new DataColumn(kvp.Key, type);
                    queryDataTableLocal.Columns.Add(dataColumn);
                }

                queryDataSetLocal.Tables.Add(queryDataTableLocal);


                for (int indexFinancingBill = 0; indexFinancingBill < financingBillInfoList.Count; indexFinancingBill++)
                {
                    BillResultCollectionVO.FinancingBillCollectionVO financingBillCollection = financingBillInfoList[indexFinancingBill];
                    DataRow dataRow = queryDataTableLocal.NewRow();

                    // Column keys are matched exactly, so the INI must spell this column
                    // FinacingBillID for the field to appear.
                    if (queryDataTableLocal.Columns.Contains("FinacingBillID"))
                    {
                        dataRow["FinacingBillID"] = financingBillCollection.FinacingBillID;
                    }

                    if (queryDataTableLocal.Columns.Contains("BillID"))
                    {
                        dataRow["BillID"] = financingBillCollection.BillID;
                    }

                    if (queryDataTableLocal.Columns.Contains("WarehouseID"))
                    {
                        dataRow["WarehouseID"] = financingBillCollection.WarehouseID;
                    }

                    if (queryDataTableLocal.Columns.Contains("CommodityQty"))
                    {
                        dataRow["CommodityQty"] = financingBillCollection.CommodityQty;
                    }

                    // For example, BillType 2 gives the resource key BillStyle2.
                    if (queryDataTableLocal.Columns.Contains("BillStyle"))
                    {
                        dataRow["BillStyle"] = ReaderResourceObject.GetResourceString(string.Format("BillStyle{0}",
                                                                                                    financingBillCollection.
                                                                                                        BillType));
                    }

                    if (queryDataTableLocal.Columns.Contains("Unit"))
                    {
                        dataRow["Unit"] = financingBillCollection.Unit;
                    }

                    // The state text key is FinacingState plus the raw state value, so a state of
                    // 3 gives FinacingState3.
                    if (queryDataTableLocal.Columns.Contains("FinacingState"))
                    {
                        dataRow["FinacingState"] = ReaderResourceObject.GetResourceString(string.Format("FinacingState{0}",
                                                                                                   financingBillCollection.
                                                                                                        FinacingState));
                    }

                    if (queryDataTableLocal.Columns.Contains("FreeTime"))
                    {
                        dataRow["FreeTime"] = financingBillCollection.FreeTime;
                    }

                    if (queryDataTableLocal.Columns.Contains("CreateTime"))
                    {
                        dataRow["CreateTime"] = financingBillCollection.CreateTime;
                    }

                    if (queryDataTableLocal.Columns.Contains("WarehouseVoucherID"))
                    {
                        dataRow["WarehouseVoucherID"] = financingBillCollection.WarehouseVoucherID;
                    }

                    queryDataTableLocal.Rows.Add(dataRow);
                }

                return queryDataSetLocal;
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取融资仓单dataset出错，错误原因：" + ex.Message);
                // Any failure returns null and nothing is bound.
                return null;
            }
        }



        /// <summary>
        /// 融资仓单点击列头排序
        /// </summary>
        /// <param name="sender">融资仓单视图</param>
        /// <param name="e">融资仓单datagrideview的MouseEventArgs</param>
        private void dgvFinancingBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // The clicked column is resolved through the financing dictionary, and an unknown
            // column yields an empty sort field.
            this.sortFieldFinanceBill =
                this.GetSortColumnNameFinanceBill(
                    ((DataGridView)dgvFinancingBill.dgvDefine).Columns[e.ColumnIndex].Name);
            // The direction toggles: asc becomes desc, and anything else becomes asc.
            this.sortDirectFinanceBill = this.sortDirectFinanceBill.ToLowerInvariant() == "asc" ? "desc" : "asc";
            QueryFinancingBill();
        }

        /// <summary>
        /// 从融资仓单的列头字典中得到列名
        /// </summary>
        /// <param name="columnName">融资仓单排序列</param>
        /// <returns>融资仓单排序列的排序字段</returns>
        protected string GetSortColumnNameFinanceBill(string columnName)
        {
            try
            {
                // A missing key throws here and ends in the catch, which returns an empty sort
                // field.
                return dictFinancingBillColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + Name);
                return "";
            }
        }
        #endregion

        #region 冻结仓单查询设置

        /// <summary>
        /// 初始化冻结仓单列信息
        /// </summary>
        private void InitFrozenBillQueryColumnInfo()
        {
            // This reads the same FrozenBill.ini file and section as
            // InitEFrozenBillQueryColumnInfo, but stores the results in separate fields and
            // applies them to dgvFrozenBill, so both grids start from the same column
            // configuration.
            this.frozenBillQueryIniFile = new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory,
                                                                    "BillModule/Config/BillItems/", "FrozenBill.ini"));
            Dictionary<string, string> columnData = frozenBillQueryIniFile.GetAllKeyValue("FrozenBill");

            this.dictFrozenBillColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(columnData);

            DataGridViewHandle.InitDataGridViewColumn(dgvFrozenBill.dgvDefine, dictFrozenBillColumnInfo);
        }
        #endregion
    }
}
