/*
 * Shows a paged grid of outbound bills fetched from a remote query and filtered by an outbound
 * number typed into the text box. QueryAlreadOutBill builds a request from the grid's page index,
 * page size and the current sort field and direction, and hands it to OutbillQueryAllService
 * asynchronously. The result comes back through FillAlreadOutBillCallback, which passes it to
 * FillAlreadOutBill through the form's synchronization context; that method turns the list into a
 * DataTable whose columns come from the INI-driven column dictionary, then binds it. Pager
 * buttons, header clicks, the query button and the reset button all end in QueryAlreadOutBill.
 * InitAlreadOutBillQueryColumnInfo has to run before the context menu or any query is built,
 * because both read the column dictionary it fills.
 */
using System;
using System.Data;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using UtilFile.INI;
using BillService;
using System.Threading;
using BillView.VO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BillService.Service;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using OwnDrawControl.Zenvovel.Control.MyButton;
using SYSCommon.Library;
using BillView.Library;
using CommunicateInterface;
using UtilCommon;

namespace BillView.MyControl
{
    public partial class OutbillQueryAllQuery : UserControl
    {
        //仓单封装对象
        BillForm billForm;
       
        //已出库仓单查询Ini文件对象（保存各列信息）
        private IniFile alreadOutBillQueryIniFile;

        //已出库仓单dataGridView的列信息字典
        private Dictionary<string, ColItemInfoVO> dictAlreadOutBillQueryColumnInfo = new Dictionary<string, ColItemInfoVO>();

        //已出库仓单查询的数据集
        private DataSet alreadOutBillDataSet;

        //记忆鼠标点击的列头（用于取消旧列头的箭头）
        private int ColumnClickIndex = -1;

        //数据服务对象
        private OutbillQueryAllService outBillQueryService = new OutbillQueryAllService();

        /// <summary>
        /// Time of the last accepted query-button click. It starts at MinValue so the first click
        /// always passes the throttle in btnQuery_Click.
        /// </summary>
        DateTime buttonAlreadOutBillLastTime = DateTime.MinValue;

        //已出库仓单查询需要用到的排序字段及排序方式
        String sortDirectAlreadOutBill = "ASC";//字段升降序
        /// <summary>
        /// Sort state sent with every request. QueryAlreadOutBill compares the direction in lower
        /// case, so "ASC" and "asc" mean the same, and the header click handler replaces both
        /// fields.
        /// </summary>
        String sortFieldAlreadOutBill = "OAI";//排序字段
        


        #region 初始化控件信息

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="billForm">BillForm对象</param>
        public OutbillQueryAllQuery(BillForm billForm)
        {
            // Must come first: LoadOutBillDelegate subscribes to dgvAlreadOutBill and assigns
            // contextMenuStripAlreadOutBill, and both are created here.
            InitializeComponent();

            // Stored before anything else runs, because layout, callbacks and the throttle message
            // all read billForm.
            this.billForm = billForm;
            
            // Pager and header events are wired once, here in the constructor, rather than on
            // Load.
            LoadOutBillDelegate();
        }

        //窗口加载事件
        private void OutbillQueryAllQuery_Load(object sender, EventArgs e)
        {
             // Replaces the designer's 10 rows per page. QueryAlreadOutBill sends this value as
             // PagNum, so it must be set before the first query.
             dgvAlreadOutBill.NumPerPage = 40;

            // Overwrites the designer's fixed button caption with the resource string.
            SetControlText();
           
            SetColor();

            SetFont();

            // Runs after SetFont, so the heights that SetLocation feeds to CalculateY are the
            // heights after the new fonts are applied.
            SetLocation();

            //设置数据表格的样式
            DataGridViewHandle.SetDgvStyle(dgvAlreadOutBill);

        }

        /// <summary>
        /// 设置控件的位置和长相信息
        /// </summary>
        /// <param name="control"></param>
        private void SetControl(Control control)
        {
            // A control keeps its designer position and size unless the form's layout table has an
            // "OutbillQueryAllQuery" section with an entry under the control's Name.
            if (billForm.ControlsRectangle.ContainsKey("OutbillQueryAllQuery") && billForm.ControlsRectangle["OutbillQueryAllQuery"].ContainsKey(control.Name))
            {
                // The X, Y, Width and Height of the stored rectangle are copied onto the control
                // as they are.
                control.Location = new System.Drawing.Point(billForm.ControlsRectangle["OutbillQueryAllQuery"][control.Name].X, billForm.ControlsRectangle["OutbillQueryAllQuery"][control.Name].Y);
                control.Size = new Size(billForm.ControlsRectangle["OutbillQueryAllQuery"][control.Name].Width, billForm.ControlsRectangle["OutbillQueryAllQuery"][control.Name].Height);
            }
        }

        //设置控件的位置
        private void SetLocation()
        {
            SetControl(labBillID);
            SetControl(txtBillID);
            SetControl(btnQuery);
            SetControl(btnReset);

            // Only Y is recomputed, by passing labBillID and the control's own height to
            // CalculateY; X stays as SetControl left it.
            txtBillID.Location = new Point(txtBillID.Location.X, FormStyleConfig.CalculateY(labBillID, this.txtBillID.Height));
            btnQuery.Location = new Point(btnQuery.Location.X, FormStyleConfig.CalculateY(labBillID, this.btnQuery.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(labBillID, this.btnReset.Height));
                 
            // The grid's position is read from the "AlreadOutBillQuery" section with no presence
            // check, so that section and its "dgvAlreadOutBill" entry must exist or the indexer
            // throws KeyNotFoundException.
            this.dgvAlreadOutBill.Location = new Point(billForm.ControlsRectangle["AlreadOutBillQuery"]["dgvAlreadOutBill"].X, billForm.ControlsRectangle["AlreadOutBillQuery"]["dgvAlreadOutBill"].Y);


        }

        //设置控件的字体
        private void SetFont()
        {
            // The label and text box get the larger shared font and the two buttons the smaller
            // one.
            labBillID.Font = BillFont.SixTeenFont;
            txtBillID.Font = BillFont.SixTeenFont;
            btnQuery.Font = BillFont.FourTeenFont;
            btnReset.Font = BillFont.FourTeenFont;
        }

        /// <summary>
        /// 已出库仓单查询dgv控件的委托
        /// </summary>
        private void LoadOutBillDelegate()
        {
            // All five pager events end in QueryAlreadOutBill after the page index is adjusted.
            dgvAlreadOutBill.FirstPage_Clicks += OutBillFirstPageClick;
            dgvAlreadOutBill.LastPage_Clicks += OutBillLastPageClick;
            dgvAlreadOutBill.NextPage_Clicks += OutBillNextPageClick;
            dgvAlreadOutBill.EndPage_Clicks += OutBillEndPageClick;
            dgvAlreadOutBill.Go_Clicks += OutBillGoClick;
            // Header clicks are taken from the inner grid dgvDefine rather than from the paging
            // wrapper.
            dgvAlreadOutBill.dgvDefine.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvAlreadOutBill_ColumnHeaderMouseClick);

            // The menu is attached while still empty; InitAlreadOutBillContextMenuStrip fills it
            // later.
            dgvAlreadOutBill.dgvDefine.ContextMenuStrip = contextMenuStripAlreadOutBill;
        }
        #endregion
        #region 设置控件资源文件
        private void SetControlText()
        {
            btnQuery.Text = ReaderResourceObject.GetResourceString("SearchNow");
        }

        private void SetColor()
        {
            // The text box takes its colours from the shared helper; the buttons are coloured one
            // property at a time below.
            ControlColorSet.SetColor(txtBillID);
            btnQuery.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnQuery.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            btnQuery.BackColor = SysColors.SelectButtonBackColor;
            btnQuery.ForeColor = SysColors.ButtonForeColor;
            btnReset.ForeColor = SysColors.ButtonForeColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            this.BackColor = SysColors.BackColor;
            this.ForeColor = SysColors.ForeColor;
        }
        #endregion

        #region 已出库仓单查询
        internal void InitAlreadOutBillQueryColumnInfo()
        {
            // The path is the application base directory followed by
            // "BillModule/Config/BillItems/OutbillQueryAll.ini". The same IniFile object is later
            // used by SaveAlreadOutBillPlot_Click to write the layout back.
            alreadOutBillQueryIniFile = new IniFile(string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, "BillModule/Config/BillItems/", "OutbillQueryAll.ini"));

            //已出库仓单查询

            Dictionary<string, string> AlreadOutBillColumnInfo = alreadOutBillQueryIniFile.GetAllKeyValue("OutbillQueryAll");

            //取得已出库仓单查询的列信息
            this.dictAlreadOutBillQueryColumnInfo = DataGridViewHandle.GetDataGridViewColumnInfo(AlreadOutBillColumnInfo);
            //初始化已出库仓单的列信息
            DataGridViewHandle.InitDataGridViewColumn(this.dgvAlreadOutBill.dgvDefine, dictAlreadOutBillQueryColumnInfo);
        }

        /// <summary>
        /// 初始化已出库仓单的右键选项
        /// </summary>
        public void InitAlreadOutBillContextMenuStrip()
        {
            // Any exception while building the menu is logged and the menu keeps whatever items
            // were added before the failure.
            try
            {
                //顶级目录菜单中加入“显示项目”
                ToolStripMenuItem menuItem1 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ShowItems"));

                // Top-level "show items" entry; one checkable sub-item per column is added under
                // it.
                this.contextMenuStripAlreadOutBill.Items.Add(menuItem1);

                //已出库仓单快捷菜单的字典列信息

                foreach (KeyValuePair<string, ColItemInfoVO> item in this.dictAlreadOutBillQueryColumnInfo)
                {
                    // Looks up the same entry the loop already holds in item.Value.
                    ColItemInfoVO itemInfo = dictAlreadOutBillQueryColumnInfo[item.Key];

                    // Columns with DisplayType 2 get no menu entry, so the user cannot toggle
                    // them.
                    if (itemInfo.DisplayType != 2)
                    {
                        // The item's Name is set to the column key, which lets a single handler
                        // tell which column was clicked.
                        ToolStripMenuItem item2 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString(item.Key), null, null, item.Key);

                        menuItem1.DropDownItems.Add(item2);

                        // DisplayType 0 starts checked; any other value except 2 starts unchecked.
                        if (itemInfo.DisplayType == 0)
                        {
                            item2.Checked = true;
                        }
                        else
                        {
                            item2.Checked = false;
                        }

                        // Every column item shares this handler, which hands the sender to
                        // ShowDataGridViewItems.
                        item2.Click += AlreadOutBillStripMenuItems_Click;
                    }
                }

                //为已出库仓单右键菜单添加保存格式选项
                ToolStripMenuItem savePlotItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("SavePlotItem"));

                // Second top-level entry, which saves the current column layout.
                this.contextMenuStripAlreadOutBill.Items.Add(savePlotItem);

                savePlotItem.Click += SaveAlreadOutBillPlot_Click;

                //为已出库仓单右键菜单添加数据导出
                ToolStripMenuItem exMenuItem = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("DataExport"));

                // Third top-level entry; its one sub-item, named "XLS", runs the Excel export.
                this.contextMenuStripAlreadOutBill.Items.Add(exMenuItem);

                //为数据导出菜单初始化子菜单
                ToolStripMenuItem exMenuItem2 = new ToolStripMenuItem(ReaderResourceObject.GetResourceString("ExportToXLS"), null, null, "XLS");

                exMenuItem.DropDownItems.Add(exMenuItem2);

                exMenuItem2.Click += AlreadOutBillExport_Click;
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("初始化已出库仓单快捷菜单出错，错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 已出库仓单查询右键菜单选项的时间
        /// </summary>
        private void AlreadOutBillStripMenuItems_Click(object sender, EventArgs e)
        {
            // The clicked item, the column dictionary and the inner grid are handed to the shared
            // helper together.
            DataGridViewHandle.ShowDataGridViewItems(sender, this.dictAlreadOutBillQueryColumnInfo, this.dgvAlreadOutBill.dgvDefine);
        }

        /// <summary>
        /// 保存已出库仓单排版事件
        /// </summary>
        private void SaveAlreadOutBillPlot_Click(object sender, EventArgs e)
        {
            // Writes under the "OutbillQueryAll" section, the same section
            // InitAlreadOutBillQueryColumnInfo reads.
            DataGridViewHandle.SaveDataGridViewPlot(this.alreadOutBillQueryIniFile, "OutbillQueryAll", this.dictAlreadOutBillQueryColumnInfo, this.dgvAlreadOutBill.dgvDefine);
        }

        /// <summary>
        /// 已出库仓单导出
        /// </summary>
        private void AlreadOutBillExport_Click(object sender, EventArgs e)
        {
            // Exports the inner grid, so only the rows of the page currently shown are included.
            DataGridViewHandle.DataGridViewToExcel(dgvAlreadOutBill.dgvDefine);
        }


        /// <summary>
        /// 已出库仓单查询
        /// </summary>
        internal void QueryAlreadOutBill()
        {
            // Pager buttons stay disabled until FillAlreadOutBill re-enables them, which it does
            // only when it builds a DataSet.
            dgvAlreadOutBill.DisableBtn();

            WaitCallback callback = new WaitCallback(FillAlreadOutBillCallback);

            #region 设置请求对象
            //设置请求对象
            BillProtocol.Zenvovel.VO.BillRequestVO.OutbillQueryAllRequestVO alreadOutBillRequestVO = new BillProtocol.Zenvovel.VO.BillRequestVO.OutbillQueryAllRequestVO();

            // Page number comes from the pager; the typed outbound ID is not part of the request.
            alreadOutBillRequestVO.CurrentPag = dgvAlreadOutBill.PageIndex;

            // Direction is sent as a number: "desc" in any case becomes 1, and everything else
            // becomes 0.
            if ("desc".Equals(sortDirectAlreadOutBill.ToLowerInvariant()))
            {
                alreadOutBillRequestVO.IsAscDesc = 1;
            }
            else
            {
                alreadOutBillRequestVO.IsAscDesc = 0;
            }
            alreadOutBillRequestVO.PagNum = dgvAlreadOutBill.NumPerPage;

            alreadOutBillRequestVO.SortFiled = sortFieldAlreadOutBill;


            #endregion

            // Recreates the service if the field has been cleared.
            if (outBillQueryService == null)
            {
                outBillQueryService = new OutbillQueryAllService();
            }

            try
            {
                // The result is delivered later to callback. Only an exception thrown by this call
                // itself is caught and logged; the buttons disabled above are not re-enabled in
                // that case.
                outBillQueryService.OutbillQueryAllByAsync(alreadOutBillRequestVO, callback);
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("查询已出库仓单出错，错误原因为：" + ex.Message);
            }
        }

        /// <summary>
        /// 已出库仓单查询回调
        /// </summary>
        private void FillAlreadOutBillCallback(object o)
        {
            // Wraps FillAlreadOutBill so it can be run through the form's synchronization context.
            SendOrPostCallback callback = new SendOrPostCallback(FillAlreadOutBill);

            // Send blocks the calling thread until FillAlreadOutBill returns, so the grid is
            // updated from the form's context and not from the thread the service calls back on.
            billForm.synchronizationContest.Send(callback, o);
        }

        /// <summary>
        /// 填充已出库信息dgv
        /// </summary>
        private void FillAlreadOutBill(object o)
        {
            // A null result leaves the grid and the disabled pager buttons as they are.
            if (o == null)
            {
                return;
            }
            try
            {
                // A result of any other type throws InvalidCastException here, which the catch
                // below logs.
                List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.OutbillQueryAllCollectionVO> alreadOutBillInfolist = (List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.OutbillQueryAllCollectionVO>)o;

                // Kept in a field; a null return means the conversion failed and was already
                // logged.
                alreadOutBillDataSet = this.GetAlreadOutBillDataSet(alreadOutBillInfolist, dictAlreadOutBillQueryColumnInfo);


                if (alreadOutBillDataSet != null)
                {
                    dgvAlreadOutBill.EnableBtn();

                    // The outbound-ID filter expression is built from the text box at fill time,
                    // not when the query was sent.
                    string sql = GetAlreadOutBillSql();

                    // The table, the filter expression and a fixed "BillID" descending order are
                    // handed to DataTableSort together.
                    DataTable dt = DataGridViewHandle.DataTableSort(alreadOutBillDataSet.Tables["OutBillTable"], sql, "BillID", "Desc");

                    //设置总记录条数
                    dgvAlreadOutBill.TotalCount = BillMemoryData.GetInstance().OutBillTotalCount;

                    //设置绑定源
                    dgvAlreadOutBill.DataSource = dt.DefaultView;

                    // ColumnClickIndex is -1 until a header has been clicked.
                    DataGridViewHandle.SortArrows(dgvAlreadOutBill, ColumnClickIndex, sortDirectAlreadOutBill);
                }
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("填充已出库仓单datagrideview出错，错误原因：" + ex.Message);
            }
        }

        #region 分页控件
        /// <summary>
        /// 首页
        /// </summary>
        private void OutBillFirstPageClick(object sender, EventArgs e)
        {
            // Pages are counted from 1.
            dgvAlreadOutBill.PageIndex = 1;
            QueryAlreadOutBill();
        }

        /// <summary>
        /// 上一页
        /// </summary>
        private void OutBillLastPageClick(object sender, EventArgs e)
        {
            // Clamped so it never drops below 1: on page 1 the index goes to 0, is reset to 1, and
            // page 1 is queried again.
            dgvAlreadOutBill.PageIndex--;
            if (dgvAlreadOutBill.PageIndex <= 0)
            {
                dgvAlreadOutBill.PageIndex = 1;
            }
            QueryAlreadOutBill();
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void OutBillNextPageClick(object sender, EventArgs e)
        {
            dgvAlreadOutBill.PageIndex++;
            // Past the last page the index is put back, a reminder is shown and no query is sent.
            // For example, with PageCount 3 on page 3 the index goes to 4, returns to 3 and stops.
            if (dgvAlreadOutBill.PageIndex > dgvAlreadOutBill.PageCount)
            {
                dgvAlreadOutBill.PageIndex--;

                MyMessageBox.Show(ReaderResourceObject.GetResourceString("AlreadyMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));

                return;

            }
            QueryAlreadOutBill();
        }

        /// <summary>
        /// 末页
        /// </summary>
        private void OutBillEndPageClick(object sender, EventArgs e)
        {
            // Jumps to PageCount as the pager currently reports it.
            dgvAlreadOutBill.PageIndex = dgvAlreadOutBill.PageCount;
            QueryAlreadOutBill();
        }

        /// <summary>
        /// 转到
        /// </summary>
        private void OutBillGoClick(object sender, EventArgs e)
        {
           

            // StrToLong returning -1 is treated as "not a number", so no query is sent.
            if (ConvertType.StrToLong(dgvAlreadOutBill.SearchPage) == -1)
            {
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));

                return;
            }

            // The old index is saved so it can be restored if the typed page is past the end.
            long pageIndex = dgvAlreadOutBill.PageIndex;
            dgvAlreadOutBill.PageIndex = ConvertType.StrToLong(dgvAlreadOutBill.SearchPage);
            // Only the upper bound is checked; with PageCount 5, typing 7 restores the previous
            // page and shows a reminder.
            if (dgvAlreadOutBill.PageIndex > dgvAlreadOutBill.PageCount)
            {
                dgvAlreadOutBill.PageIndex = pageIndex;

                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));

                return;
            }
            QueryAlreadOutBill();
        }
        #endregion

      

     
        /// <summary>
        /// 获取已出库仓单查询条件
        /// </summary>
        private string GetAlreadOutBillSql()
        {
            // Starts from " 1=1 " so the outbound-ID clause can always begin with "and".
            string sql = " 1=1 ";
            // The emptiness check trims the text, but the value written into the clause is not
            // trimmed.
            if (!String.IsNullOrEmpty(txtBillID.Text.Trim()))
            {
                // Single quotes are doubled so the value stays inside the literal. For example,
                // 12'3 gives " 1=1  and OutboundID ='12''3'".
                sql += " and OutboundID ='" + txtBillID.Text.Replace("'", "''") + "'";
            }
            return sql;
        }

        /// <summary>
        /// 根据请求数据转换为dataSet
        /// </summary>
        private DataSet GetAlreadOutBillDataSet(List<BillProtocol.Zenvovel.VO.BillResultCollectionVO.OutbillQueryAllCollectionVO> outBillInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            //创建一个空的dataset
            DataSet ds = new DataSet();

            //根据仓库出库相应列初始化本地数据表结构
            DataTable myData = new DataTable("OutBillTable");

            // Any failure while building columns or rows is logged and the method returns null.
            try
            {
                //添加初始化数据表头
                foreach (KeyValuePair<string, ColItemInfoVO> item in dictOrderColumnInfo)
                {
                    // Column order and types follow the dictionary read from the INI file; an
                    // empty dictionary gives a table with no columns.
                    Type dataType = DataGridViewHandle.GetColumnType(item.Value.DataType);

                    DataColumn column = new DataColumn(item.Key, dataType);

                    myData.Columns.Add(column);
                }

                // The table name "OutBillTable" is what FillAlreadOutBill looks up.
                ds.Tables.Add(myData);


                //将列表的数据添加到本地数据表中
                for (int i = 0; i < outBillInfoList.Count; i++)
                {
                    BillProtocol.Zenvovel.VO.BillResultCollectionVO.OutbillQueryAllCollectionVO outBillInfo = outBillInfoList[i];

                    DataRow dr = myData.NewRow();

                    // Each field is copied only if the INI file defined a column for it, so fields
                    // without a column are dropped.
                    if (myData.Columns.Contains("OutboundID"))
                    {
                        dr["OutboundID"] = outBillInfo.OutboundID;
                    }
                    if (myData.Columns.Contains("BillID"))
                    {
                        dr["BillID"] = outBillInfo.BillID;
                    }
                    if (myData.Columns.Contains("BreedName"))
                    {
                        dr["BreedName"] = outBillInfo.BreedName;
                    }
                    if (myData.Columns.Contains("WarehouseName"))
                    {
                        dr["WarehouseName"] = outBillInfo.WarehouseName;
                    }
                    if (myData.Columns.Contains("CommodityQty"))
                    {
                        dr["CommodityQty"] = outBillInfo.CommodityQty;
                    }
                    if (myData.Columns.Contains("Unit"))
                    {
                        dr["Unit"] = outBillInfo.Unit;
                    }
                    if (myData.Columns.Contains("State"))
                    {
                        // States 0 to 4 are shown as text; any other value leaves the cell empty
                        // (DBNull).
                        if (outBillInfo.State == 0)
                        {
                            dr["State"] = "出库申请";
                        }
                        else if (outBillInfo.State == 1)
                        {
                            dr["State"] = "已设置配送费用";
                        }
                        else if (outBillInfo.State == 2)
                        {
                            dr["State"] = "已确定配送费用";
                        }
                        else if (outBillInfo.State == 3)
                        {
                            dr["State"] = "出库完成";
                        }
                        else if (outBillInfo.State == 4)
                        {
                            dr["State"] = "撤销";
                        }
                    }
                    if (myData.Columns.Contains("ReceivingAddress"))
                    {
                        dr["ReceivingAddress"] = outBillInfo.ReceivingAddress;
                    }
                    if (myData.Columns.Contains("PostalCode"))
                    {
                        dr["PostalCode"] = outBillInfo.PostalCode;
                    }
                    if (myData.Columns.Contains("Telephone"))
                    {
                        dr["Telephone"] = outBillInfo.Telephone;
                    }
                    if (myData.Columns.Contains("DeliveryFees"))
                    {
                        // A fee of zero or less is shown as a single space; only a positive fee is
                        // written as a number.
                        dr["DeliveryFees"] = " ";
                        if (outBillInfo.DeliveryFees > 0)
                        {
                            dr["DeliveryFees"] = outBillInfo.DeliveryFees;
                        }
                    }
                    if (myData.Columns.Contains("DeliveryCompany"))
                    {
                        dr["DeliveryCompany"] = outBillInfo.DeliveryCompany;
                    }
                    if (myData.Columns.Contains("DeliveryNumber"))
                    {
                        dr["DeliveryNumber"] = outBillInfo.DeliveryNumber;
                    }
                    if (myData.Columns.Contains("ProcessingTime"))
                    {
                        dr["ProcessingTime"] = outBillInfo.ProcessingTime;
                    }
                    if (myData.Columns.Contains("OutboundType"))
                    {
                        // Type 0 is shown as self pickup; every other value is shown as delivery.
                        if (outBillInfo.OutboundType == 0)
                        {
                            dr["OutboundType"] = "自提";
                        }
                        else
                        {
                            dr["OutboundType"] = "配送";
                        }
                    }
                    // Rows keep the order of the returned list; ordering is left to DataTableSort
                    // in FillAlreadOutBill.
                    myData.Rows.Add(dr);
                }

                return ds;
            }
            catch (Exception ex)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取已出库仓单dataset出错，错误原因：" + ex.Message);

                // A null return tells FillAlreadOutBill to skip binding.
                return null;
            }
        }


        #region 表头排序(Headers sort)
        /// <summary>
        /// 已出库仓单表头排序
        /// </summary>
        private void dgvAlreadOutBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Remembered so FillAlreadOutBill can draw the sort arrow on this column once the new
            // data arrives.
            ColumnClickIndex = e.ColumnIndex;

            #region 设置控件

            // The grid column's Name is the key into the column dictionary, and the server-side
            // field is that entry's SortField.
            sortFieldAlreadOutBill = GetSortColumnNameAlreadOutBill(dgvAlreadOutBill.dgvDefine.Columns[e.ColumnIndex].Name);
            // The direction flips on every click, even when a different column is clicked; asc
            // becomes desc and anything else becomes asc.
            sortDirectAlreadOutBill = sortDirectAlreadOutBill.ToLowerInvariant() == "asc" ? "desc" : "asc";

            #endregion

            //接着进行查询
            QueryAlreadOutBill();
        }
        /// <summary>
        /// The sort field for a grid column, taken from the column dictionary.
        /// </summary>
        protected string GetSortColumnNameAlreadOutBill(string columnName)
        {
            try
            {
                // A name missing from the dictionary throws, which is caught below.
                return dictAlreadOutBillQueryColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + this.Name);
                // An empty sort field is returned and sent as it is.
                return "";
            }
        }
        #endregion

        #endregion

        private void btnQuery_Click(object sender, EventArgs e)
        {

            // A click is accepted only if more than Config.ButtonRefreshTime milliseconds have
            // passed since the last accepted one; otherwise a message is shown and nothing is
            // queried.
            if ((DateTime.Now - buttonAlreadOutBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                QueryAlreadOutBill();
                // The timestamp is set after the query is started, and only for accepted clicks.
                buttonAlreadOutBillLastTime = DateTime.Now;
            }
            else
            {
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, billForm.Icon);
            }
        }

        //只允许输入数字
        private void txtBillID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the characters '0' to '9' (codes 48 to 57) and backspace (8) get through; every
            // other key press is swallowed.
            if ((e.KeyChar < 48 || e.KeyChar > 57)
                      && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        //重置 
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the filter and queries again only when there is text; an empty box makes
            // reset do nothing.
            if (!string.IsNullOrEmpty(txtBillID.Text))
            {
                txtBillID.Text = string.Empty;
                QueryAlreadOutBill();
            }


        }


    }
}
