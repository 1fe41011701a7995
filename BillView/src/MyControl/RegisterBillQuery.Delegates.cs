/*
 * Sets up the warehouse-bill query control by wiring each paged grid to its own page-navigation
 * handlers, column-header click handler and right-click menu. Each grid keeps its own state: a
 * refresh flag, a column-info dictionary, a query service, a sort direction and field, and the
 * time of its last button refresh. For trusteeship bills the full path is shown: the Go button
 * checks the typed page number before querying, and the refresh button is throttled by
 * Config.ButtonRefreshTime. A header click flips the sort direction and queries again, and
 * GetTrusteeshipBillDataSet turns the returned list into a DataSet whose columns come from the
 * column-info dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BillProtocol.Zenvovel.VO;
using BillProtocol.Zenvovel.VO.BillResultCollectionVO;
using BillService;
using BillService.Service;
using BillView.Library;
using BillView.VO;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using UtilCommon;

namespace BillView.MyControl
{
    /// <summary>
    /// 登记仓单查询界面
    /// </summary>
    public partial class RegisterBillQuery : UserControl
    {
        //构造方法
        public RegisterBillQuery(BillForm billForm)
        {
            // The designer setup runs first so the grids and context menus that the wiring methods
            // reference already exist when handlers are attached.
            InitializeComponent();
            // Kept so later message boxes, such as the refresh-throttle warning, can use the
            // owning form's icon.
            this.billForm = billForm;
            // Handlers are attached only here, once per control instance, so each pager or header
            // event fires its handler a single time.
            LoadDelegate();
        }

        //加载各列表的事件
        private void LoadDelegate()
        {
            // Each call below attaches handlers to a different grid. Among the calls whose bodies
            // appear here, none touches another grid's fields.
            LoadRegisterBillDelegate();
            LoadFinancingBillDelegate();
            LoadSellBillDelegate();
            LoadDeliveryBillDelegate();
            LoadFrozenBillDelegate();
            LoadEFrozenBillDelegate();
            LoadTrusteeshipBillDelegate();
            LoadIssueBillDelegate();
            LoadGaGeDeliveryBillDelegate();
        }

        #region 登记仓单

        //可用仓单数据是否需要刷新标志，只有数据修改后才置为”NO“
        private bool availableRefresh = true;
        //查询数据列的存储
        Dictionary<string, ColItemInfoVO> dictAvailableColumnInfo = new Dictionary<string, ColItemInfoVO>();
        //可用登记仓单服务
        private RegisterBillQueryService registerBillQueryService = new RegisterBillQueryService();
        //退仓服务
        private LogoutBillService logoutBillService = new LogoutBillService();
        //排序方向
        private string sortDirect = "ASC";
        //排序列名
        private string sortField = "BII";
        //点击的列序号
        private int AvailableColumnIndex = -1;
        //按钮刷新上次时间--可用登记仓单
        private DateTime buttonAvailableBillLastTime = DateTime.MinValue;

        //构造方法的扩展--用于加载控件
        private void LoadRegisterBillDelegate()
        {
            // The five pager events of the custom grid each get a handler dedicated to this grid,
            // so paging one tab never changes another tab's PageIndex.
            dgvAvailable.FirstPage_Clicks += AvailableFirstPageClick;
            dgvAvailable.LastPage_Clicks += AvailableLastPageClick;
            dgvAvailable.NextPage_Clicks += AvailableNextPageClick;
            dgvAvailable.EndPage_Clicks += AvailableEndPageClick;
            dgvAvailable.Go_Clicks += AvailableGoClick;

            // Only this grid hooks cell mouse move, leave and click. The other grids wired here
            // subscribe only to header clicks on their inner dgvDefine.
            dgvAvailable.dgvDefine.CellMouseMove += dgvAvailable_CellMouseMove;//仓单详情提示框
            dgvAvailable.dgvDefine.CellMouseLeave += dgvAvailable_CellMouseLeave;//仓单详情提示框
            dgvAvailable.dgvDefine.CellMouseClick += dgvAvailable_CellMouseClick;//仓单详情提示框
            // The header click handler is subscribed on the inner dgvDefine grid rather than on
            // the wrapper, since the wrapper exposes only pager events.
            dgvAvailable.dgvDefine.ColumnHeaderMouseClick += dgvAvailable_ColumnHeaderMouseClick;//仓单详情提示框

            // The menu is set on the inner DataGridView so a right-click over the rows opens it.
            dgvAvailable.dgvDefine.ContextMenuStrip = contextMenuStripAvailableBill;//增加一个右键菜单
        }
        #endregion

        #region 融资解冻

        //可用仓单数据是否需要刷新标志，只有数据修改后才置为”NO“
        private bool financingBillRefresh = true;
        //查询数据列的存储
        Dictionary<string, ColItemInfoVO> dictFinancingBillColumnInfo = new Dictionary<string, ColItemInfoVO>();
        //融资冻结仓单服务
        private FinancingBillQueryService financingBillQueryService = new FinancingBillQueryService();
        //排序方向
        private string sortDirectFinanceBill = "ASC";
        //排序列名
        private string sortFieldFinanceBill = "FBII";
        //按钮刷新上次时间--融资仓单
        private DateTime buttonFinancingBillLastTime = DateTime.MinValue;

        //构造方法的扩展--用于加载控件
        private void LoadFinancingBillDelegate()
        {
            // Same pager wiring as the available-bill grid, but with Financing handlers that page
            // through financing-frozen bills.
            dgvFinancingBill.FirstPage_Clicks += FinancingFirstPageClick;
            dgvFinancingBill.LastPage_Clicks += FinancingLastPageClick;
            dgvFinancingBill.NextPage_Clicks += FinancingNextPageClick;
            dgvFinancingBill.EndPage_Clicks += FinancingEndPageClick;
            dgvFinancingBill.Go_Clicks += FinancingGoClick;
            // No cell mouse events are hooked for this grid, so it has no detail tooltip. Its
            // header click alone drives re-sorting.
            dgvFinancingBill.dgvDefine.ColumnHeaderMouseClick += dgvFinancingBill_ColumnHeaderMouseClick;//仓单详情提示框

            dgvFinancingBill.dgvDefine.ContextMenuStrip = contextMenuStripFinancingBill;//增加一个右键菜单
        }


        #endregion

        #region 销售解冻
        //可用仓单数据是否需要刷新标志，只有数据修改后才置为”NO“
        private bool sellBillRefresh = true;
        //查询数据列的存储
        Dictionary<string, ColItemInfoVO> dictSellBillColumnInfo = new Dictionary<string, ColItemInfoVO>();
        //销售冻结仓单服务
        private SellBillQueryService sellBillQueryService = new SellBillQueryService();
        //排序方向
        private string sortDirectSellBill = "ASC";
        //排序列名
        private string sortFieldSellBill = "SBII";
        //按钮刷新上次时间--可用登记仓单
        private DateTime buttonSellBillLastTime = DateTime.MinValue;

        //构造方法的扩展--用于加载控件
        private void LoadSellBillDelegate()
        {
            // Sell-frozen bills get the same pager, header and menu wiring as the financing grid,
            // using their own handlers and menu.
            dgvSellBill.FirstPage_Clicks += SellBillFirstPageClick;
            dgvSellBill.LastPage_Clicks += SellBillLastPageClick;
            dgvSellBill.NextPage_Clicks += SellBillNextPageClick;
            dgvSellBill.EndPage_Clicks += SellBillEndPageClick;
            dgvSellBill.Go_Clicks += SellBillGoClick;
            dgvSellBill.dgvDefine.ColumnHeaderMouseClick += dgvSellBill_ColumnHeaderMouseClick;//仓单详情提示框
            dgvSellBill.dgvDefine.ContextMenuStrip = contextMenuStripSellBill;//增加一个右键菜单

        }
        #endregion

        #region  提货仓单

        //可用仓单数据是否需要刷新标志，只有数据修改后才置为”NO“
        private bool deliveryBillRefresh = true;
        //查询数据列的存储
        Dictionary<string, ColItemInfoVO> dictDeliveryBillColumnInfo = new Dictionary<string, ColItemInfoVO>();
        //提货仓单服务
        private DeliveryBillQueryService deliveryBillQueryService = new DeliveryBillQueryService();
        //排序方向
        private string sortDirectDeliveryBill = "ASC";
        //排序列名
        private string sortFieldDeliveryBill = "DBII";
        //点击的列序号
        private int DeliveryBillColumnIndex = -1;
        //按钮刷新上次时间--可用登记仓单
        private DateTime buttonDeliveryBillLastTime = DateTime.MinValue;

        //构造方法的扩展--用于加载控件
        private void LoadDeliveryBillDelegate()
        {
            // Delivery bills are wired like the other grids. DeliveryBillColumnIndex, like
            // AvailableColumnIndex, starts at -1 to mean that no header has been clicked yet.
            dgvDeliveryBill.FirstPage_Clicks += DeliveryBillFirstPageClick;
            dgvDeliveryBill.LastPage_Clicks += DeliveryBillLastPageClick;
            dgvDeliveryBill.NextPage_Clicks += DeliveryBillNextPageClick;
            dgvDeliveryBill.EndPage_Clicks += DeliveryBillEndPageClick;
            dgvDeliveryBill.Go_Clicks += DeliveryBillGoClick;

            dgvDeliveryBill.dgvDefine.ColumnHeaderMouseClick += dgvDeliveryBill_ColumnHeaderMouseClick;//仓单详情提示框

            dgvDeliveryBill.dgvDefine.ContextMenuStrip = contextMenuStripDeliveryBill;//增加一个右键菜单
        }
        #endregion

        #region 冻结仓单

        //可用仓单数据是否需要刷新标志，只有数据修改后才置为”NO“
        private bool frozenBillRefresh = true;
        //查询数据列的存储
        Dictionary<string, ColItemInfoVO> dictFrozenBillColumnInfo = new Dictionary<string, ColItemInfoVO>();
        //冻结仓单服务
        private FrozenBillQueryService frozenBillQueryService = new FrozenBillQueryService();
        //排序方向
        private string sortDirectFrozenBill = "ASC";
        //排序列名
        private string sortFieldFrozenBill = "FBII";
        //按钮刷新上次时间--可用仓单
        private DateTime buttonFrozenBillLastTime = DateTime.MinValue;

        //构造方法的扩展--用于加载控件
        private void LoadFrozenBillDelegate()
        {
            // The frozen grid uses frozenBillQueryService. The E-frozen grid below holds a
            // separate FrozenBillQueryService instance, so each tab keeps its own service and sort
            // state.
            dgvFrozenBill.FirstPage_Clicks += FrozenBillFirstPageClick;
            dgvFrozenBill.LastPage_Clicks += FrozenBillLastPageClick;
            dgvFrozenBill.NextPage_Clicks += FrozenBillNextPageClick;
            dgvFrozenBill.EndPage_Clicks += FrozenBillEndPageClick;
            dgvFrozenBill.Go_Clicks += FrozenBillGoClick;

            dgvFrozenBill.dgvDefine.ColumnHeaderMouseClick += dgvFrozenBill_ColumnHeaderMouseClick;//仓单详情提示框

            dgvFrozenBill.dgvDefine.ContextMenuStrip = contextMenuStripFrozenBill;//增加一个右键菜单
        }
        #endregion

        #region E冻结仓单

        //仓单数据是否需要刷新标志，只有数据修改后才置为”NO“
        private bool efrozenBillRefresh = true;
        //查询数据列的存储
        Dictionary<string, ColItemInfoVO> dicteFrozenBillColumnInfo = new Dictionary<string, ColItemInfoVO>();
        //冻结仓单服务
        private FrozenBillQueryService efrozenBillQueryService = new FrozenBillQueryService();
        //排序方向
        private string sorteDirecteFrozenBill = "ASC";
        //排序列名
        private string sortFieldeFrozenBill = "FBII";
        //按钮刷新上次时间
        private DateTime buttoneFrozenBillLastTime = DateTime.MinValue;

        //构造方法的扩展--用于加载控件
        private void LoadEFrozenBillDelegate()
        {
            // The E-frozen grid has its own handlers and sort fields (sorteDirecteFrozenBill,
            // sortFieldeFrozenBill), even though its default sort field matches the frozen grid's.
            dgvEFrozenBill.FirstPage_Clicks += EFrozenBillFirstPageClick;
            dgvEFrozenBill.LastPage_Clicks += EFrozenBillLastPageClick;
            dgvEFrozenBill.NextPage_Clicks += EFrozenBillNextPageClick;
            dgvEFrozenBill.EndPage_Clicks += EFrozenBillEndPageClick;
            dgvEFrozenBill.Go_Clicks += EFrozenBillGoClick;

            dgvEFrozenBill.dgvDefine.ColumnHeaderMouseClick += dgvEFrozenBill_ColumnHeaderMouseClick;

            dgvEFrozenBill.dgvDefine.ContextMenuStrip = contextMenuStripEFrozenBill;//增加一个右键菜单
        }
        #endregion


        //可用仓单数据是否需要刷新标志，只有数据修改后才置为”NO“
        private bool gagedeliveryBillRefresh = true;
        //查询数据列的存储
        Dictionary<string, ColItemInfoVO> dictgageDeliveryBillColumnInfo = new Dictionary<string, ColItemInfoVO>();
        //提货仓单服务
        private GageDeliveryBillQueryService gagedeliveryBillQueryService = new GageDeliveryBillQueryService();
        //排序方向
        private string sortDirectgageDeliveryBill = "ASC";
        //排序列名
        private string sortFieldgageDeliveryBill = "DBII";
        //点击的列序号
        private int gageDeliveryBillColumnIndex = -1;
        //按钮刷新上次时间--可用登记仓单
        private DateTime buttongageDeliveryBillLastTime = DateTime.MinValue;

        #region 发放仓单
        //可用仓单数据是否需要刷新标志，只有数据修改后才置为”NO“
        private bool issueBillFlag = true;
        //查询数据列的存储
        Dictionary<string, ColItemInfoVO> dictIssueBillColumnInfo = new Dictionary<string, ColItemInfoVO>();
        //发放仓单服务
        private IssueBillQueryService issueBillQueryService = new IssueBillQueryService();
        //排序方向
        private string sortDirectIssueBill = "ASC";
        //排序列名
        private string sortFieldIssueBill = "IBII";
        //按钮刷新上次时间--可用登记仓单
        private DateTime buttonIssueBillLastTime = DateTime.MinValue;

        #endregion
        #region 托管仓单
        //可用仓单数据是否需要刷新标志，只有数据修改后才置为”NO“
        private bool trusteeshipBillFlag = true;
        //查询数据列的存储
        Dictionary<string, ColItemInfoVO> dictTrusteeshipBillColumnInfo = new Dictionary<string, ColItemInfoVO>();
        //托管仓单服务
        private TrusteeshipBillQueryService trusteeshipBillQueryService = new TrusteeshipBillQueryService();
        //排序方向
        private string sortDirectTrusteeshipBill = "ASC";
        //排序列名
        private string sortFieldTrusteeshipBill = "TBII";
        //点击的列序号
        private int TrusteeshipBillColumnIndex = -1;
        //按钮刷新上次时间--可用登记仓单
        private DateTime buttonTrusteeshipBillLastTime = DateTime.MinValue;

        #endregion

        //托管仓单界面上的查询
        private void TrusteeshipBillGoClick(object sender, EventArgs e)
        {
            // 判断输入是否为空数据
            if (ConvertType.StrToLong(dgvTrusteeshipBill.SearchPage) == -1)
            {
                // ConvertType.StrToLong returning -1 is treated as a failed parse, so text such as
                // "abc" stops here and the current page is left untouched.
                MyMessageBox.Show("确保输入为数字", ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                // Returning before PageIndex is assigned means rejected input never moves the
                // grid.
                return;
            }
            //只是用来记录修改前页数值
            long curPageIndex = dgvTrusteeshipBill.PageIndex;
            //修改查询页码
            dgvTrusteeshipBill.PageIndex = ConvertType.StrToLong(dgvTrusteeshipBill.SearchPage);
            //判断输入页码是否大于最大页码
            if (dgvTrusteeshipBill.PageIndex > dgvTrusteeshipBill.PageCount)
            {
                // PageIndex was set before the range check, so the earlier value is restored. For
                // example, with PageCount 5, current page 3 and input 8, the page goes back to 3
                // and the warning appears.
                dgvTrusteeshipBill.PageIndex = curPageIndex;
                MyMessageBox.Show(ReaderResourceObject.GetResourceString("PleaseCurPageLessMaxPage"), ReaderResourceObject.GetResourceString("Reminder"), MessageBoxButtons.OK, (Icon)BillMemoryData.GetInstance().BillResourceManager.GetObject("Icon"));
                // Nothing is queried when the page is out of range, so the grid keeps showing the
                // rows of the restored page.
                return;
            }
            //查询数据
            QueryTrusteeshipBill();
        }

        #region 托管仓单
        //按钮刷新托管仓单
        private void BtnQueryTrusteeshipBill()
        {
            if ((DateTime.Now - buttonTrusteeshipBillLastTime).TotalMilliseconds > Config.ButtonRefreshTime)
            {
                // The last-refresh time starts at DateTime.MinValue, so the first click always
                // passes. If ButtonRefreshTime were 3000 and the last refresh ended 2000 ms ago,
                // 2000 is not greater than 3000 and the warning shows instead.
                QueryTrusteeshipBill();
                // The time is stamped only after a query that was allowed. Rejected clicks
                // therefore do not reset the waiting period, and the period is measured from when
                // QueryTrusteeshipBill returns.
                buttonTrusteeshipBillLastTime = DateTime.Now;
            }

            else
            {
                // The text here is a literal rather than a resource string, and the icon comes
                // from the billForm passed to the constructor.
                MyMessageBox.Show("刷新过于频繁,请稍候重试", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information, billForm.Icon);
            }

        }

        //托管仓单构造仓单列表对象-按照排序信息创建DataSet
        private DataSet GetTrusteeshipBillDataSet(List<TrusteeshipBillCollectionVO> trusteeshipBillInfoList, Dictionary<string, ColItemInfoVO> dictOrderColumnInfo)
        {
            // The result is one DataSet holding a single table named TrusteeshipBillTable. The
            // dictionary decides which columns exist and in what order.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("TrusteeshipBillTable");
            try
            {
                DataRow dr;
                //创建列
                foreach (KeyValuePair<string, ColItemInfoVO> keyValuePair in dictOrderColumnInfo)
                {
                    // The column-info DataType is a stored string, and DataGridViewHandle maps it
                    // to the CLR type the DataColumn will enforce.
                    Type tp = DataGridViewHandle.GetColumnType(keyValuePair.Value.DataType);   //用于转换类型，数据库存储的是字符串
                    // Each column is named by its dictionary key. GetSortColumnNameTrusteeshipBill
                    // later uses the same key, via the grid column name, to find the sort field.
                    DataColumn dc = new DataColumn(keyValuePair.Key, tp);
                    dt.Columns.Add(dc);
                }
                // The table joins the DataSet once its columns exist. Rows are then added to dt,
                // which the DataSet already holds.
                ds.Tables.Add(dt);

                // An empty list gives a table with columns but no rows. A null list throws at
                // Count, and the catch below returns null.
                for (int i = 0; i < trusteeshipBillInfoList.Count; i++)
                {
                    TrusteeshipBillCollectionVO trusteeshipBillVO = trusteeshipBillInfoList[i];
                    dr = dt.NewRow();
                    // Each field is written only if the dictionary defined that column. Columns
                    // the dictionary defines but no branch fills stay DBNull, and VO fields
                    // without a column are dropped.
                    if (dt.Columns.Contains("TrusteeshipBillID"))
                    {
                        dr["TrusteeshipBillID"] = trusteeshipBillVO.TrusteeshipBillID;
                    }
                    if (dt.Columns.Contains("BillID"))
                    {
                        dr["BillID"] = trusteeshipBillVO.BillID;
                    }
                    if (dt.Columns.Contains("BreedName"))
                    {
                        dr["BreedName"] = trusteeshipBillVO.BreedName;
                    }
                    if (dt.Columns.Contains("WarehouseID"))
                    {
                        dr["WarehouseID"] = trusteeshipBillVO.WarehouseID;
                    }
                    if (dt.Columns.Contains("CommodityQty"))
                    {
                        dr["CommodityQty"] = trusteeshipBillVO.CommodityQty;
                    }
                    if (dt.Columns.Contains("SystemName"))
                    {
                        dr["SystemName"] = trusteeshipBillVO.SystemName;
                    }
                    if (dt.Columns.Contains("BillStyle"))
                    {
                        // The display text is a resource lookup built from the bill type. For
                        // example, BillType 2 looks up the key "BillStyle2".
                        dr["BillStyle"] = ReaderResourceObject.GetResourceString(string.Format("BillStyle{0}", trusteeshipBillVO.BillType));
                    }
                    if (dt.Columns.Contains("TrusteeshipState"))
                    {
                        // The state is localized the same way. For example, State 1 reads the
                        // resource "TrusteeshipState1".
                        dr["TrusteeshipState"] = ReaderResourceObject.GetResourceString(string.Format("TrusteeshipState{0}", trusteeshipBillVO.State));
                    }
                    if (dt.Columns.Contains("TrusteeshipApplyID"))
                    {
                        dr["TrusteeshipApplyID"] = trusteeshipBillVO.TrusteeshipApplyID;
                    }
                    if (dt.Columns.Contains("Unit"))
                    {
                        dr["Unit"] = trusteeshipBillVO.Unit;
                    }
                    if (dt.Columns.Contains("FreeTime"))
                    {
                        // Assigning a value the typed column cannot hold throws ArgumentException,
                        // which aborts the whole build and drops into the catch below.
                        dr["FreeTime"] = trusteeshipBillVO.FreeTime;
                    }
                    if (dt.Columns.Contains("CreateTime"))
                    {
                        dr["CreateTime"] = trusteeshipBillVO.CreateTime;
                    }
                    if (dt.Columns.Contains("WarehouseVoucherID"))
                    {
                        dr["WarehouseVoucherID"] = trusteeshipBillVO.WarehouseVoucherID;
                    }
                    // A row is added only after every present column is filled, so no partial row
                    // is left if a later assignment throws.
                    dt.Rows.Add(dr);
                }

                // The caller gets a DataSet whose single table holds one row per list entry, in
                // list order. Sorting was already applied by the service query, not here.
                return ds;
            }
            catch (Exception error)
            {

                // Any failure in building the set is logged with its message and returns null, so
                // callers must handle a null DataSet rather than an empty one.
                BillMemoryData.GetInstance().BillLogger.Error("获取托管申请仓单dataset出错，错误原因：" + error.Message);
                return null;
            }
        }

        //托管仓单列表 列头单击事件--排序
        private void dgvTrusteeshipBill_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The index of the clicked column is saved before re-sorting, so the click can be
            // traced back to its column after the grid reloads.
            TrusteeshipBillColumnIndex = e.ColumnIndex;
            // The grid column's Name is the dictionary key. An unknown name yields an empty sort
            // field rather than an exception.
            sortFieldTrusteeshipBill = GetSortColumnNameTrusteeshipBill(dgvTrusteeshipBill.dgvDefine.Columns[e.ColumnIndex].Name);//根据单击的列名获取排序字段
            // The comparison ignores case, so the initial "ASC" becomes "desc" on the first click
            // and alternates afterwards. Clicking a different column keeps flipping the direction
            // instead of resetting it.
            sortDirectTrusteeshipBill = sortDirectTrusteeshipBill.ToLowerInvariant() == "asc" ? "desc" : "asc";
            // The sort is applied server-side by querying again with the new field and direction,
            // not by sorting rows already loaded.
            QueryTrusteeshipBill();
        }


        //获取下面指定列的排序列名
        protected string GetSortColumnNameTrusteeshipBill(string columnName)
        {
            // A missing key throws KeyNotFoundException, which is caught here. The logged text
            // includes the control's own Name property, not the column name passed in.
            try
            {
                //获取排序列名
                return dictTrusteeshipBillColumnInfo[columnName].SortField;
            }
            catch (Exception)
            {
                BillMemoryData.GetInstance().BillLogger.Error("获取排序列出错：" + Name);
                // An empty string is returned as the sort field, and the caller passes it on to
                // the query unchanged.
                return "";
            }
        }
        #endregion
    }
}
