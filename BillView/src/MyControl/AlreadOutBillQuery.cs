/*
 * Shows a paged grid of bills that have already been taken out of the warehouse, with a
 * bill-number filter, header sorting, column show/hide, saving the column layout and Excel export.
 * The host BillForm supplies the layout rectangles and the synchronization context. The column
 * dictionary is read from an INI file by InitAlreadOutBillQueryColumnInfo, and both the context
 * menu and each result table are built from it. A query sends page, page size and sort settings to
 * OutBillQueryService with FillAlreadOutBillCallback as the callback, and the result list is
 * turned into a DataTable, filtered locally by bill number and bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BillService;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using System.Threading;
using System.Data;
using BillView.VO;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using BillView.Library;
using BillService.Service;
using OwnDrawControl.Zenvovel.Control.MyButton;
using BillService.VO;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using System.Drawing;
using UtilFile.INI;
using UtilCommon;
using SYSCommon.Library;

namespace BillView.MyControl
{
    public partial class AlreadOutBillQuery : UserControl
    {
        /// <summary>
        /// The owning form is kept because layout, the synchronization context and the icon used by
        /// the throttle message are all read from it later.
        /// </summary>
        public AlreadOutBillQuery(BillForm billForm)
        {
            InitializeComponent();
            this.billForm = billForm;
            // Paging and header events are wired here, after InitializeComponent, because
            // dgvAlreadOutBill and its inner dgvDefine only exist once the designer code has run.
            LoadOutBillDelegate();
        }

        #region 私有变量
        /// <summary>
        /// Stays null until InitAlreadOutBillQueryColumnInfo runs, so saving the column layout
        /// depends on that call having happened first.
        /// </summary>
        private IniFile alreadOutBillQueryIniFile;
        /// <summary>
        /// 列排序方向
        /// </summary>
        private string sortDirectAlreadOutBill = "ASC";
        /// <summary>
        /// 要排序的列
        /// </summary>
        private string sortFieldAlreadOutBill = "BII";
        /// <summary>
        /// 已出库仓单表表头信息
        /// </summary>
        private Dictionary<string, ColItemInfoVO> dictAlreadOutBillQueryColumnInfo =
            new Dictionary<string, ColItemInfoVO>();
        /// <summary>
        /// 要排序的列的索引
        /// </summary>
        private int ColumnClickIndex = -1;
        /// <summary>
        /// 已出库仓单查询DataSet
        /// </summary>
        private DataSet alreadOutBillDataSet;
        /// <summary>
        /// 已出库仓单查询Service
        /// </summary>
        private OutBillQueryService outBillQueryService = new OutBillQueryService();
        /// <summary>
        /// 已出库仓单的查询按钮上次刷新时间
        /// </summary>
        private DateTime buttonAlreadOutBillLastTime = DateTime.MinValue;
        #endregion

        #region 组件、控件
        /// <summary>
        /// 外层封装对象
        /// </summary>
        private BillForm billForm;
        #endregion

        /// <summary>
        ///加载时设置控件的大小、位置、字体
        /// </summary>
        private void AlreadOutBillQuery_Load(object sender, EventArgs e)
        {

            // Overrides the designer value of 10; QueryAlreadOutBill sends this number to the
            // service as the page size.
            dgvAlreadOutBill.NumPerPage = 40;

            // Text, colours and fonts are set before SetLocation, so the control heights passed to
            // FormStyleConfig.CalculateY are the ones after the new fonts are applied.
            SetControlText();
            SetColor();
            SetFont();
            SetLocation();

            DataGridViewHandle.SetDgvStyle(dgvAlreadOutBill);
        }

        /// <summary>
        /// 设置控件的大小、位置
        /// </summary>
        /// <param name="control">控件</param>
        private void SetControl(Control control)
        {
            // Both the section and the control's name must be present; otherwise the control keeps
            // its designer location and size.
            if (billForm.ControlsRectangle.ContainsKey("AlreadOutBillQuery") &&
                billForm.ControlsRectangle["AlreadOutBillQuery"].ContainsKey(control.Name))
            {
                control.Location = new Point(billForm.ControlsRectangle["AlreadOutBillQuery"][control.Name].X,
                               billForm.ControlsRectangle["AlreadOutBillQuery"][control.Name].Y);
                control.Size = new Size(billForm.ControlsRectangle["AlreadOutBillQuery"][control.Name].Width,
                               billForm.ControlsRectangle["AlreadOutBillQuery"][control.Name].Height);
            }
        }

        /// <summary>
        /// 设置控件位置
        /// </summary>
        private void SetLocation()
        {
            this.SetControl(labBillID);
            this.SetControl(txtBillID);
            this.SetControl(btnQuery);
            this.SetControl(btnReset);
            // After the rectangles are applied, the text box and both buttons get a Y computed
            // from labBillID and their own height, replacing the Y taken from the rectangle.
            this.txtBillID.Location = new Point(this.txtBillID.Location.X,
                FormStyleConfig.CalculateY(labBillID, this.txtBillID.Height));
            this.btnQuery.Location = new Point(this.btnQuery.Location.X,
                FormStyleConfig.CalculateY(labBillID, this.btnQuery.Height));

            this.btnReset.Location = new Point(this.btnReset.Location.X,
               FormStyleConfig.CalculateY(labBillID, this.btnReset.Height));
            // Unlike the other controls, the grid's position is read from the "AlreadOutBillQuery"
            // section without a ContainsKey check, and only its location is changed, not its size.
            this.dgvAlreadOutBill.Location = new Point(billForm.ControlsRectangle["AlreadOutBillQuery"]["dgvAlreadOutBill"].X,
                        billForm.ControlsRectangle["AlreadOutBillQuery"]["dgvAlreadOutBill"].Y);
        }

        /// <summary>
        /// 设置控件字体
        /// </summary>
        private void SetFont()
        {
            labBillID.Font = BillFont.SixTeenFont;
            this.txtBillID.Font = BillFont.SixTeenFont;
            this.btnQuery.Font = BillFont.FourTeenFont;
            this.btnReset.Font = BillFont.FourTeenFont;
        }

        /// <summary>
        ///加载事件
        /// </summary>
        private void LoadOutBillDelegate()
        {
            // All five paging events end in QueryAlreadOutBill, except when a handler rejects the
            // requested page.
            dgvAlreadOutBill.FirstPage_Clicks += new MyDataGridViewPage.FirstPage_Click(this.OutBillFirstPageClick);
            dgvAlreadOutBill.LastPage_Clicks += new MyDataGridViewPage.LastPage_Click(this.OutBillLastPageClick);
            dgvAlreadOutBill.NextPage_Clicks += new MyDataGridViewPage.NextPage_Click(this.OutBillNextPageClick);
            dgvAlreadOutBill.EndPage_Clicks += new MyDataGridViewPage.EndPage_Click(this.OutBillEndPageClick);
            dgvAlreadOutBill.Go_Clicks += new MyDataGridViewPage.Go_Click(this.OutBillGoClick);

            // Header clicks are taken from the inner dgvDefine grid, not the paging wrapper,
            // because the column indices and names used for sorting belong to dgvDefine.
            this.dgvAlreadOutBill.dgvDefine.ColumnHeaderMouseClick +=
                new DataGridViewCellMouseEventHandler(this.dgvAlreadOutBill_ColumnHeaderMouseClick);
            // The menu is attached here but stays empty until InitAlreadOutBillContextMenuStrip
            // fills it.
            dgvAlreadOutBill.dgvDefine.ContextMenuStrip = this.contextMenuStripAlreadOutBill;
        }

        /// <summary>
        /// 设置显示的文字
        /// </summary>
        private void SetControlText()
        {
            // btnReset keeps its designer text because only the label and the query button are
            // localized here.
            this.labBillID.Text = ReaderResourceObject.GetResourceString("BillID");
            this.btnQuery.Text = ReaderResourceObject.GetResourceString("SearchNow");
        }

        /// <summary>
        /// 设置显示颜色
        /// </summary>
        private void SetColor()
        {
            // The query and reset buttons use separate SysColors sets, and each button's
            // mouse-down colour equals its normal back colour.
            ControlColorSet.SetColor(this.txtBillID);

            this.btnQuery.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            this.btnQuery.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;

            this.btnQuery.BackColor = SysColors.SelectButtonBackColor;
            this.btnQuery.ForeColor = SysColors.ButtonForeColor;

            this.btnReset.ForeColor = SysColors.ButtonForeColor;
            this.btnReset.BackColor = SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;

            this.BackColor = SysColors.BackColor;
            this.ForeColor = SysColors.ForeColor;
        }

        /// <summary>
        /// Must run before InitAlreadOutBillContextMenuStrip and before any query result arrives,
        /// since both build on dictAlreadOutBillQueryColumnInfo; until then the dictionary is empty
        /// and result tables have no columns.
        /// </summary>
        internal void InitAlreadOutBillQueryColumnInfo()
        {
            // The path is BaseDirectory followed by
            // "BillModule/Config/BillItems/AlreadOutBill.ini". The same IniFile object is reused
            // later when the column layout is saved.
            alreadOutBillQueryIniFile =
                    new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory,
                     "BillModule/Config/BillItems/", "AlreadOutBill.ini"));

            Dictionary<string, string> dictAlreadOutBill = alreadOutBillQueryIniFile.GetAllKeyValue("AlreadOutBill");

            // This replaces the dictionary object, so code that read the old dictionary earlier
            // does not see the new one.
            dictAlreadOutBillQueryColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(dictAlreadOutBill);
            DataGridViewHandle.InitDataGridViewColumn(dgvAlreadOutBill.dgvDefine, dictAlreadOutBillQueryColumnInfo);
        }

        /// <summary>
        /// Builds three top-level entries: a column-visibility submenu, a save-layout item and an
        /// export submenu. Each call appends new items, so calling it twice would duplicate the
        /// menu.
        /// </summary>
        public void InitAlreadOutBillContextMenuStrip()
        {
            try
            {
                ToolStripMenuItem toolStripMenuItemShowAlreadOutBill =
                      new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));
                contextMenuStripAlreadOutBill.Items.Add(toolStripMenuItemShowAlreadOutBill);
                // Iterating the dictionary gives the menu the same column order as the dictionary.
                foreach (KeyValuePair<string, ColItemInfoVO> pair in dictAlreadOutBillQueryColumnInfo)
                {
                    ColItemInfoVO itemInfoVo = dictAlreadOutBillQueryColumnInfo[pair.Key];
                    // Columns with DisplayType 2 get no menu entry, so the user cannot toggle
                    // them. DisplayType 0 starts checked, and any other value starts unchecked.
                    if (itemInfoVo.DisplayType != 2)
                    {
                        // The column key is used as the item's Name, so the click handler can tell
                        // from the sender which column was toggled.
                        ToolStripMenuItem toolStripMenuItemDefineAlreadOutBillColumn =
                            new ToolStripMenuItem(ReaderResourceObject.GetResourceString(pair.Key), null, null, pair.Key);
                        toolStripMenuItemShowAlreadOutBill.DropDownItems.Add(toolStripMenuItemDefineAlreadOutBillColumn);
                        if (itemInfoVo.DisplayType == 0)
                        {
                            toolStripMenuItemDefineAlreadOutBillColumn.Checked = true;
                        }
                        else
                        {
                            toolStripMenuItemDefineAlreadOutBillColumn.Checked = false;
                        }
                        toolStripMenuItemDefineAlreadOutBillColumn.Click += AlreadOutBillStripMenuItems_Click;
                    }
                }

                //保存配置
                ToolStripMenuItem toolStripMenuItemSavePlotAlreadOutBill =
                                  new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));
                contextMenuStripAlreadOutBill.Items.Add(toolStripMenuItemSavePlotAlreadOutBill);
                toolStripMenuItemSavePlotAlreadOutBill.Click += SaveAlreadOutBillPlot_Click;

                //导出
                ToolStripMenuItem toolStripMenuItemExportAlreadOutBill =
                                 new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));
                contextMenuStripAlreadOutBill.Items.Add(toolStripMenuItemExportAlreadOutBill);
                ToolStripMenuItem toolStripMenuItemExportAlreadOutBillXls =
                    new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");
                toolStripMenuItemExportAlreadOutBill.DropDownItems.Add(toolStripMenuItemExportAlreadOutBillXls);

                toolStripMenuItemExportAlreadOutBillXls.Click += AlreadOutBillExport_Click;
            }
            catch (Exception ex)
            {
                // Any failure while building the menu is only logged, which can leave the menu
                // partly built.
                BillMemoryData.GetInstance().BillLogger.Error("初始化已出库仓单快捷菜单出错，错误原因：" + ex.Message);
            }
        }

        private void AlreadOutBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // The clicked menu item is passed on as the sender, together with the shared column
            // dictionary and the grid.
            DataGridViewHandle.ShowDataGridViewItems(sender, dictAlreadOutBillQueryColumnInfo, dgvAlreadOutBill.dgvDefine);
        }

        private void SaveAlreadOutBillPlot_Click(object sender, EventArgs e)
        {
            // Writes to the "AlreadOutBill" section of the same INI file the columns were read
            // from. The file field is null if InitAlreadOutBillQueryColumnInfo was never called.
            DataGridViewHandle.SaveDataGridViewPlot(alreadOutBillQueryIniFile, "AlreadOutBill", dictAlreadOutBillQueryColumnInfo, dgvAlreadOutBill.dgvDefine);
        }

        private void AlreadOutBillExport_Click(object sender, EventArgs e)
        {
            // Exports what dgvDefine currently shows, which is the current page after the local
            // bill-number filter.
            DataGridViewHandle.DataGridViewToExcel(dgvAlreadOutBill.dgvDefine);
        }

        /// <summary>
        /// 已出库仓单查询service方法，异步调用
        /// </summary>
        internal void QueryAlreadOutBill()
        {
            // Paging buttons are disabled until a result arrives; FillAlreadOutBill re-enables
            // them only when it builds a DataSet, so a null result or a failed build leaves them
            // disabled.
            dgvAlreadOutBill.DisableBtn();
            // The callback is handed to the service, and its argument is what FillAlreadOutBill
            // later casts to the result list.
            WaitCallback backInfoDelegate = FillAlreadOutBillCallback;

            OutBillQueryConditionVO queryConditionVo = new OutBillQueryConditionVO();
            // The condition carries only page, order, page size and sort field; the bill number
            // typed by the user is not sent and is applied only to the returned page.
            queryConditionVo.CurrentPag = dgvAlreadOutBill.PageIndex;
            // The comparison ignores case: "desc" or "DESC" gives IsAscDesc 1, and anything else,
            // including the initial "ASC", gives 0.
            if ("desc".Equals(sortDirectAlreadOutBill.ToLowerInvariant()))
            {
                queryConditionVo.IsAscDesc = 1;
            }
            else
            {
                queryConditionVo.IsAscDesc = 0;
            }
            queryConditionVo.PagNum = dgvAlreadOutBill.NumPerPage;
            queryConditionVo.SortFiled = sortFieldAlreadOutBill;

            // The field is created at construction, so this check only matters if it has been set
            // to null.
            if (outBillQueryService == null)
            {
                outBillQueryService = new OutBillQueryService();
            }
            try
            {
                // Only exceptions thrown while starting the query are caught here; failures
                // reported through the callback are handled in FillAlreadOutBill.
                outBillQueryService.QueryOutBillByAsync(queryConditionVo, backInfoDelegate);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询已出库仓单出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// 填充已出库仓单DataSetcallBack
        /// </summary>
        private void FillAlreadOutBillCallback(object o)
        {
            // The service's callback is forwarded through the form's synchronization context, so
            // filling the grid happens through that context rather than directly on the thread
            // that invoked the callback.
            SendOrPostCallback backInfo = FillAlreadOutBill;
            // Send waits until FillAlreadOutBill has finished, so the calling thread is held while
            // the grid is filled.
            billForm.synchronizationContest.Send(backInfo, o);
        }

        /// <summary>
        /// 填充已出库仓单DataSet
        /// </summary>
        private void FillAlreadOutBill(object o)
        {
            // A null result ends processing silently: the grid keeps its old rows and the paging
            // buttons stay disabled.
            if (o == null)
            {
                return;
            }
            try
            {
                // An argument of any other type throws here, and the catch below only logs it.
                List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.OutBillCollectionVO> outBillInfoList = (List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.OutBillCollectionVO>)o;
                // The table's columns come from the shared dictionary, so an empty dictionary
                // yields a table with no columns and rows holding no values.
                alreadOutBillDataSet = this.GetAlreadOutBillDataSet(outBillInfoList, dictAlreadOutBillQueryColumnInfo);
                if (alreadOutBillDataSet != null)
                {
                    dgvAlreadOutBill.EnableBtn();
                    // The DataView-style filter built from the text box narrows the fetched page
                    // only, so a bill that is on another page is not found by it.
                    string tbFilter = GetAlreadOutBillSql();

                    // DataTableSort receives the filter, "BillID" and "Desc", and the grid is
                    // bound to the DefaultView of the table it returns.
                    DataTable dataTable = DataGridViewHandle.DataTableSort(alreadOutBillDataSet.Tables["OutBillTable"], tbFilter, "BillID", "Desc");
                    // The total comes from the shared BillMemoryData singleton rather than from
                    // the callback's list; it sets how many pages the grid reports.
                    dgvAlreadOutBill.TotalCount = BillMemoryData.GetInstance().OutBillTotalCount;
                    dgvAlreadOutBill.DataSource = dataTable.DefaultView;

                    // ColumnClickIndex stays -1 until a header is clicked, so SortArrows is given
                    // -1 before the first click.
                    DataGridViewHandle.SortArrows(dgvAlreadOutBill, ColumnClickIndex, sortDirectAlreadOutBill);
                }
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("填充已出库仓单datagrideview出错，错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 已出库仓单单元格首页事件
        /// </summary>
        private void OutBillFirstPageClick(object sender, EventArgs e)
        {
            // Page numbers start at 1 here.
            dgvAlreadOutBill.PageIndex = 1;
            QueryAlreadOutBill();
        }

        /// <summary>
        /// 已出库仓单单元格上一页事件
        /// </summary>
        private void OutBillLastPageClick(object sender, EventArgs e)
        {
            // Decrements first, then clamps: from page 1 the index would become 0 and is set back
            // to 1, so the query reloads page 1.
            dgvAlreadOutBill.PageIndex--;
            if (dgvAlreadOutBill.PageIndex <= 0)
            {
                dgvAlreadOutBill.PageIndex = 1;
            }
            QueryAlreadOutBill();
        }

        /// <summary>
        /// 已出库仓单单元格尾页事件
        /// </summary>
        private void OutBillEndPageClick(object sender, EventArgs e)
        {
            // Jumps to the page count the grid reports at this moment, which depends on the
            // TotalCount set by the last fill.
            dgvAlreadOutBill.PageIndex = dgvAlreadOutBill.PageCount;
            QueryAlreadOutBill();
        }

        /// <summary>
        /// 已出库仓单单元格下一页事件
        /// </summary>
        private void OutBillNextPageClick(object sender, EventArgs e)
        {
            // The index is increased and then tested; on the last page it is moved back and only a
            // message is shown, with no query.
            dgvAlreadOutBill.PageIndex++;
            if (dgvAlreadOutBill.PageIndex > dgvAlreadOutBill.PageCount)
            {
                dgvAlreadOutBill.PageIndex--;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"),
                           ReaderResourceObject.GetResourceString("Reminder"),
                           MessageBoxButtons.OK, (System.Drawing.Icon)(BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon")));
                return;
            }
            QueryAlreadOutBill();
        }

        /// <summary>
        /// 已出库仓单单元跳到页Go事件
        /// </summary>
        private void OutBillGoClick(object sender, EventArgs e)
        {
            // A result of -1 from StrToLong is rejected with a prompt, and no query is made.
            if (UtilCommon.ConvertType.StrToLong(dgvAlreadOutBill.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字",
                    ReaderResourceObject.GetResourceString("Reminder"),
                 MessageBoxButtons.OK, (System.Drawing.Icon)(BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon")));
                return;
            }
            // The current page is saved so it can be restored when the requested page is beyond
            // PageCount. Example: on page 2 of 5, entering 9 restores 2 and shows a message.
            long curPage = dgvAlreadOutBill.PageIndex;
            dgvAlreadOutBill.PageIndex = UtilCommon.ConvertType.StrToLong(dgvAlreadOutBill.SearchPage);
            if (dgvAlreadOutBill.PageIndex > dgvAlreadOutBill.PageCount)
            {
                dgvAlreadOutBill.PageIndex = curPage;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"),
                                  ReaderResourceObject.GetResourceString("Reminder"),
                                  MessageBoxButtons.OK, (System.Drawing.Icon)(BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon")));
                return;
            }
            QueryAlreadOutBill();
        }

        /// <summary>
        /// 设置已出库仓单查询sql语句
        /// </summary>
        /// <returns></returns>
        private string GetAlreadOutBillSql()
        {
            // " 1=1 " lets the bill-number condition always be added with a leading "and"; with an
            // empty box, the whole filter is just " 1=1 ".
            string sOperatorType = " 1=1 ";
            // The empty check uses the trimmed text, but the value placed in the filter is the
            // untrimmed text.
            if (!string.IsNullOrEmpty(txtBillID.Text.Trim()))
            {
                // Single quotes are doubled so the value stays inside the quoted literal. Example:
                // text "1024" gives " 1=1  and BillID ='1024'".
                sOperatorType = sOperatorType + " and BillID ='" + txtBillID.Text.Replace("'", "''") + "'";
            }
            return sOperatorType;
        }

        /// <summary>
        /// 填充已出库仓单数据
        /// </summary>
        /// <param name="outBillInfoList">已出库仓单数据列表</param>
        /// <param name="dictOrderColumnInfo">已出库仓单表头信息字典</param>
        /// <returns></returns>
        private DataSet GetAlreadOutBillDataSet(List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.OutBillCollectionVO> outBillInfoList,
            Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            // Returns a DataSet holding one table named "OutBillTable", which is the name
            // FillAlreadOutBill looks up. Any exception, including a null list, is logged and null
            // is returned.
            DataSet dataSet = new DataSet();
            DataTable dataTable = new DataTable("OutBillTable");
            try
            {
                foreach (KeyValuePair<string, ColItemInfoVO> pair in dictOrderColumnInfo)
                {
                    // Each column's .NET type comes from the configured DataType, so values
                    // assigned below must be convertible to that type or the row assignment
                    // throws.
                    System.Type type = DataGridViewHandle.GetColumnType(pair.Value.DataType);
                    DataColumn dataColumn = new DataColumn(pair.Key, type);
                    dataTable.Columns.Add(dataColumn);
                }
                dataSet.Tables.Add(dataTable);
                for (int i = 0; i < outBillInfoList.Count; i++)
                {
                    var outBillInfo = outBillInfoList[i];
                    DataRow dataRow = dataTable.NewRow();
                    // Each field is copied only if its column is configured, so columns absent
                    // from the INI file are skipped. Note that the BreedName column is filled from
                    // CommodityName.
                    if (dataTable.Columns.Contains("BillID"))
                    {
                        dataRow["BillID"] = outBillInfo.BillID;
                    }
                    if (dataTable.Columns.Contains("BreedName"))
                    {
                        dataRow["BreedName"] = outBillInfo.CommodityName;
                    }
                    if (dataTable.Columns.Contains("WarehouseID"))
                    {
                        dataRow["WarehouseID"] = outBillInfo.WarehouseID;
                    }
                    if (dataTable.Columns.Contains("CommodityQty"))
                    {
                        dataRow["CommodityQty"] = outBillInfo.CommodityQty;
                    }
                    if (dataTable.Columns.Contains("Unit"))
                    {
                        dataRow["Unit"] = outBillInfo.Unit;
                    }
                    if (dataTable.Columns.Contains("UpdateTime"))
                    {
                        dataRow["UpdateTime"] = outBillInfo.UpdateTime;
                    }
                    if (dataTable.Columns.Contains("CreateTime"))
                    {
                        dataRow["CreateTime"] = outBillInfo.CreateTime;
                    }
                    if (dataTable.Columns.Contains("WarehouseVoucherID"))
                    {
                        dataRow["WarehouseVoucherID"] = outBillInfo.WarehouseVoucherID;
                    }

                    if (dataTable.Columns.Contains("BillStyle"))
                    {
                        // The displayed style is a localized string whose key is "BillStyle"
                        // followed by the bill type; for example, type 1 looks up "BillStyle1".
                        // BillStyleValue keeps the raw type.
                        dataRow["BillStyle"] = ReaderResourceObject.GetResourceString(string.Format("BillStyle{0}", outBillInfo.BillType));
                    }
                    if (dataTable.Columns.Contains("BillStyleValue"))
                    {
                        dataRow["BillStyleValue"] = outBillInfo.BillType;
                    }
                    dataTable.Rows.Add(dataRow);
                }
                return dataSet;
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取已出库仓单dataset出错，错误原因：" + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// 已出库仓单单元格点击排序图标排序
        /// </summary>
        private void dgvAlreadOutBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking any header flips the direction, even when the clicked column differs from
            // the previous one. Example: the first click turns "ASC" into "desc", so IsAscDesc
            // becomes 1.
            ColumnClickIndex = e.ColumnIndex;
            // The column's grid Name is mapped to the server-side sort field through the column
            // dictionary, so the field sent can differ from the displayed column.
            sortFieldAlreadOutBill = GetSortColumnNameAlreadOutBill(dgvAlreadOutBill.dgvDefine.Columns[e.ColumnIndex].Name);
            sortDirectAlreadOutBill = sortDirectAlreadOutBill.ToLowerInvariant() == "asc" ?
                "desc" : "asc";
            QueryAlreadOutBill();
        }

        /// <summary>
        /// 得到所点的列名
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <returns></returns>
        protected string GetSortColumnNameAlreadOutBill(string columnName)
        {
            try
            {
                // Columns that are not in the dictionary throw here; the method then returns an
                // empty string, which becomes the sort field sent with the query.
                ColItemInfoVO columnItemInfoVo = dictAlreadOutBillQueryColumnInfo[columnName];
                string sortColumnName = columnItemInfoVo.SortField;
                return sortColumnName;
            }
            catch (Exception)
            {
                // The log message includes this control's Name, not the column name that failed.
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + Name);
                return "";
            }
        }
        /// <summary>
        /// 已出库仓单查询搜索按钮
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // DateTime.MinValue as the starting time makes the first click always pass. Later
            // clicks query only if more than Config.ButtonRefreshTime milliseconds have passed;
            // for example, with a limit of 3000, a click 1000 ms after the last accepted one only
            // shows the message.
            if ((DateTime.Now - buttonAlreadOutBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                QueryAlreadOutBill();
                // The timestamp is updated only when a query is started, so rejected clicks do not
                // extend the wait.
                buttonAlreadOutBillLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, billForm.Icon);
            }
        }

        private void txtBillID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits 0 to 9 and backspace (char 8) are let through; any other key is
            // marked handled and so is not inserted.
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8))
            {
                e.Handled = true;//阻止用户期间的按键输入
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // With an already empty box, reset does nothing and no query is made.
            if (!string.IsNullOrEmpty(this.txtBillID.Text))
            {
                this.txtBillID.Text = string.Empty;
                QueryAlreadOutBill();
            }
        }
    }
}
