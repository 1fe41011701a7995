/*
 * Shows withdrawn orders from the in-memory user data in a grid that can be filtered by commodity
 * code, commodity name, order type and status, with a totals row at the bottom. MemoryDataQuery
 * reads the order list from SaleMemoryData and passes it to FillData. FillData rebuilds the
 * inherited dataSet through GetOrderDataSet, builds a row filter from the combos, sorts by
 * NewOrderNo descending and appends the totals row before binding. Changing a combo re-filters the
 * cached dataSet without rebuilding it. Every filter treats index 0, the "select all" entry that
 * InitFilter adds first, as no filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService;
using SaleService.Enum;
using SaleService.Service;
using SaleService.VO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleTradeView.VO;

namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// <br>功能摘要: 已撤单滚动条用户控件</br>
    /// </summary>
    public partial class Revoked : DataQueryAbstract
    {
        private readonly OrderQueryService orderQueryService = new OrderQueryService();

        /// <summary>
        /// The order matters here. InitializeComponent must create dgvRevoked and
        /// contextMenuStripRevoke before InitForm and InitContextMenuStrip receive them. nodeName
        /// must also be set before InitColumnInfo is given it.
        /// </summary>
        public Revoked(SaleTrade mainForm)
        {
            InitializeComponent();

            //主窗口赋值
            saleTrade = mainForm;

            //初始化界面默认参数
            InitForm(dgvRevoked);

            //已撤单滚动条节点名称
            nodeName = "Revoked";

            // The column layout file depends on Config.isBuyEnable. SetControlStyle uses the same
            // flag to show the order-type filter, so the grid columns and the filter bar stay
            // consistent.
            InitColumnInfo(Config.isBuyEnable ? "RevokedAll.ini" : "Revoked.ini", nodeName);

            //初始化ContextMenuStrip
            InitContextMenuStrip(contextMenuStripRevoke);
        }

        /// <summary>
        /// Applies theme colours from SysColors. The query button uses the select-button palette
        /// and the reset button uses the refresh palette. The pressed colour of each button equals
        /// its resting back colour.
        /// </summary>
        protected override void SetColor()
        {
            BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;

            ControlColorSet.SetColor(cboBuySell);
            ControlColorSet.SetColor(cboStatus);
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);
            btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        protected override void SetControlStyle()
        {
            // Scales child controls using the style entry keyed by this control's Name, so Name
            // must exist as a key in controlStyleDic.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.queryFontScaleX);
            // Centres the code label vertically in the filter panel. For example, a 28-pixel panel
            // and a 12-pixel label give y = 14 - 6 = 8. Every other filter control below is then
            // aligned against this label through CalculateY.
            lbCommodityID.Location = new System.Drawing.Point(lbCommodityID.Location.X,
                                                              pnlFilter.Height / 2 - lbCommodityID.Height / 2);
            cboCommodityID.Location = new System.Drawing.Point(cboCommodityID.Location.X,
                                                               FormStyleConfig.CalculateY(lbCommodityID,
                                                                                          cboCommodityID.Height));
            // Uses cboCommodityID's height rather than its own; both combos are 22 pixels high in
            // the designer.
            cboCommodityName.Location = new System.Drawing.Point(cboCommodityName.Location.X,
                                                      FormStyleConfig.CalculateY(lbCommodityID,
                                                                                 cboCommodityID.Height));
            cboBuySell.Location = new System.Drawing.Point(cboBuySell.Location.X,
                                                           FormStyleConfig.CalculateY(lbCommodityID,
                                                                                      cboBuySell.Height));
            cboStatus.Location = new System.Drawing.Point(cboStatus.Location.X,
                                                            FormStyleConfig.CalculateY(lbCommodityID,
                                                                                       cboStatus.Height));
            btnRefresh.Location = new System.Drawing.Point(btnRefresh.Location.X,
                                                           FormStyleConfig.CalculateY(lbCommodityID,
                                                                                      btnRefresh.Height));
            lbCommodityName.Location = new System.Drawing.Point(lbCommodityName.Location.X,
                                                 FormStyleConfig.CalculateY(lbCommodityID,
                                                                            lbCommodityName.Height));
            lbBuySell.Location = new System.Drawing.Point(lbBuySell.Location.X,
                                                          FormStyleConfig.CalculateY(lbCommodityID,
                                                                                     lbBuySell.Height));
            lbStatus.Location = new System.Drawing.Point(lbStatus.Location.X,
                                                            FormStyleConfig.CalculateY(lbCommodityID,
                                                                                       lbStatus.Height));
            btnReset.Location = new System.Drawing.Point(btnReset.Location.X,
                                                         FormStyleConfig.CalculateY(lbCommodityID,
                                                                                    btnReset.Height));
            // The corner radius is read from the Width of the "button.filletRadius" entry under
            // the "SaleTrade" style key.
            btnReset.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;

            // The order-type filter and its label appear only when buying is enabled, matching the
            // column file chosen in the constructor.
            if (Config.isBuyEnable)
            {
                lbBuySell.Visible = true;
                cboBuySell.Visible = true;
            }
            else
            {
                lbBuySell.Visible = false;
                cboBuySell.Visible = false;
            }

        }

        /// <summary>
        /// 商品代码和商品名称选择值
        /// </summary>
        public override void InitFilter()
        {
            //清除上时间内的数据
            cboCommodityID.Items.Clear();
            // Clearing first lets InitFilter run again without duplicating entries.
            cboCommodityName.Items.Clear();
            cboBuySell.Items.Clear();
            cboStatus.Items.Clear();
            // Index 0 of every combo is "select all". FillData and the selection handler add a
            // clause only when SelectedIndex is greater than 0.
            cboCommodityID.Items.Add(ResourceFields.SelectAll);
            cboCommodityName.Items.Add(ResourceFields.SelectAll);
            cboBuySell.Items.Add(ResourceFields.SelectAll);
            cboStatus.Items.Add(ResourceFields.SelectAll);
            // Any exception while loading commodities is swallowed, leaving the code and name
            // combos with only the entries added so far.
            try
            {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> item in
                       CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Code and name are added in the same pass under the same condition, so index
                    // i in one combo matches index i in the other. The selection handler relies on
                    // this when it syncs them.
                    if (item.Value.CommodityStatus == 0)
                    {
                        cboCommodityID.Items.Add(item.Value.CommodityID);
                        cboCommodityName.Items.Add(item.Value.CommodityName.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }

            // These are the same OrderStateType strings that GetOrderDataSet writes into the
            // OrderType column, so the text filter matches them exactly.
            cboBuySell.Items.AddRange(new string[] { ResourceFields.OrderStateType[1], ResourceFields.OrderStateType[2] });
            // Entry 1 maps in the filter to OrderStates[2], and entry 2 maps to OrderStates[3] or
            // OrderStates[4].
            cboStatus.Items.AddRange(new string[] { ResourceFields.OrderStatusType[1], ResourceFields.OrderStatusType[2] });
            // Setting SelectedIndex raises SelectedIndexChanged. The handler re-filters only if
            // dataSet is already set.
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
            cboStatus.SelectedIndex = 0;
        }

        internal override void FillData(object o)
        {
            // The argument must be a List<OrderResultCollectionVO>, otherwise the cast throws.
            List<OrderResultCollectionVO> orderList = (List<OrderResultCollectionVO>)o;
            // Starts from an always-true expression so each active filter can simply append an
            // "and" clause. For example, code A01 plus status index 2 gives CommodityID='A01' and
            // (Status=OrderStates[3] or Status=OrderStates[4]).
            string filter = string.Format("1=1");
            if (cboCommodityID.SelectedIndex > 0)
            {
                filter += "and CommodityID='" + cboCommodityID.Text.ToString() + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                filter += "and CommodityName='" + cboCommodityName.Text.ToString() + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                filter += "and OrderType='" + cboBuySell.Text.ToString() + "'";
            }
            // Rows store OrderStates[Status - 1]. So status index 1 keeps orders whose Status is
            // 3, and index 2 keeps those whose Status is 4 or 5.
            if (cboStatus.SelectedIndex == 1)
            {
                filter += "and Status='" + ResourceFields.OrderStates[2] + "'";
            }
            else if (cboStatus.SelectedIndex == 2)
            {
                filter += "and (Status='" + ResourceFields.OrderStates[3] + "' or Status='" + ResourceFields.OrderStates[4] + "')";
            }

            // Stores the rebuilt table in the inherited dataSet field, which the combo handler
            // reuses when filters change.
            dataSet = GetOrderDataSet(orderList, dicColumnInfo);
            if (dataSet != null)
            {
                // Filters RevokedTable with the expression above and orders it by NewOrderNo,
                // newest first.
                DataTable dataTable = DataGridViewCommon.DataTableSort(dataSet.Tables["RevokedTable"], filter, "NewOrderNo", "Desc");

                if (dataTable != null)
                {
                    // The totals row is added to the view before it is bound to the grid.
                    AddTotalRows(dataTable.DefaultView);
                }
                dgvRevoked.DataSource = dataTable.DefaultView;
            }
        }

        /// <summary>
        /// Builds a one-table DataSet whose columns come from CreateDataTable. Each field is
        /// written only if its column exists, so column sets can omit fields.
        /// </summary>
        private DataSet GetOrderDataSet(List<OrderResultCollectionVO> OrderInfoList,
            Dictionary<string, ColItemInfo> dictOrderColumnInfo)
        {
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dataTable = new DataTable("RevokedTable");
                //创建DataTable数据表
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);
                // A null or empty list yields the empty table, not null, so FillData still binds
                // an empty grid.
                if (OrderInfoList == null || OrderInfoList.Count <= 0) return dataSet;
                DataRow row;
                for (int i = 0; i < OrderInfoList.Count; i++)
                {
                    OrderResultCollectionVO orderInfo = OrderInfoList[i];
                    // An order becomes a row only when BSFlag is not 1 and Status is neither 1 nor
                    // 2. This means Status - 1 below is at least 2.
                    if (orderInfo.BSFlag != 1 && orderInfo.Status != 1 && orderInfo.Status != 2)
                    {
                        string commodityId = orderInfo.CommodityID;
                         
                        #region 填入数据
                        row = dataTable.NewRow();
                        if (dataTable.Columns.Contains("NewOrderNo")) row["NewOrderNo"] = orderInfo.OrderNo;
                        if (dataTable.Columns.Contains("OrderTime")) row["OrderTime"] = orderInfo.OrderTime;
                        if (dataTable.Columns.Contains("CommodityID")) row["CommodityID"] = commodityId;

                        if (dataTable.Columns.Contains("OrderType"))
                        {
                            // Order types other than 1 and 2 are shown as "--".
                            if (orderInfo.OrderType == 1)
                            {
                                row["OrderType"] = ResourceFields.OrderStateType[1];
                            }
                            else if (orderInfo.OrderType == 2)
                            {
                                row["OrderType"] = ResourceFields.OrderStateType[2];
                            }
                            else
                            {
                                row["OrderType"] = "--";
                            }
                        }
                        if (dataTable.Columns.Contains("CommodityName"))
                        {
                            // The commodity name comes from the shared commodity collection; "-"
                            // is shown when the code is missing there.
                            if (CommodityCollectionHandle.GetCommodityCollection() != null &&
                                CommodityCollectionHandle.GetCommodityCollection().ContainsKey(commodityId))
                            {
                                row["CommodityName"] =
                                    CommodityCollectionHandle.GetCommodityCollection()[commodityId].CommodityName
                                        .ToString();
                            }
                            else
                                row["CommodityName"] = "-";
                        }
                        // BuySell is indexed directly by BSFlag.
                        if (dataTable.Columns.Contains("BuySellText")) row["BuySellText"] = ResourceFields.BuySell[orderInfo.BSFlag];
                        if (dataTable.Columns.Contains("NewPrice")) row["NewPrice"] = orderInfo.OrderPrice;
                        if (dataTable.Columns.Contains("NewNum")) row["NewNum"] = orderInfo.OrderQuantity;
                        if (dataTable.Columns.Contains("BalanceQty")) row["BalanceQty"] = orderInfo.BalanceQty;
                        // Status is one-based against OrderStates. For example, Status 3 is stored
                        // as OrderStates[2].
                        if (dataTable.Columns.Contains("Status")) row["Status"] = ResourceFields.OrderStates[orderInfo.Status - 1];
                        if (dataTable.Columns.Contains("NewOrderTime"))
                        {
                            // Shows WithdrawTime, falling back to OrderTime when WithdrawTime is
                            // an empty string.
                            if (orderInfo.WithdrawTime.Equals(""))
                                row["NewOrderTime"] = orderInfo.OrderTime;
                            else
                                row["NewOrderTime"] = orderInfo.WithdrawTime;
                        }
                        dataTable.Rows.Add(row);
                        #endregion


                    }
                }
                return dataSet;
            }
            catch (Exception)
            {
                // On any exception, the dataset is returned with whatever rows were added before
                // the failure.
                return dataSet;
            }
        }

        /// <summary>
        /// 增加合计行
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {

            // Removes an earlier totals row first so repeated filtering does not stack totals. The
            // last row is checked first; otherwise the whole view is scanned.
            if (dataView.Count > 1 && dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
            {
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            else
            {
                for (int i = 0; i < dataView.Count; i++)
                {
                    if (dataView[i].Row["CommodityID"].ToString() == ResourceFields.Totalize)
                    {
                        dataView.AllowDelete = true;
                        dataView.Delete(i);
                    }
                }
            }

            // A totals row is added only when more than one row remains.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;
                long newNum = 0;
                long balanceQty = 0;

                for (int i = 0; i < dataView.Count; i++)
                {
                    // The values are unboxed as long, so NewNum and BalanceQty must be Int64
                    // columns, otherwise the cast throws.
                    newNum += (long)(dataView[i].Row["NewNum"]);
                    balanceQty += (long)(dataView[i].Row["BalanceQty"]);
                }
                DataRowView newRow = dataView.AddNew();
                newRow["CommodityID"] = ResourceFields.Totalize;
                // Count already includes the new totals row, hence the minus one. For example, 3
                // orders give a Count of 4 after AddNew, which shows "共3条".
                newRow["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                newRow["NewNum"] = newNum;
                newRow["BalanceQty"] = balanceQty;
            }
        }

        /// <summary>
        /// 商品代码、商品名称下拉框改变事件
        /// </summary>
        private void cboCommodityID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four filter combos share this handler.
            ComboBox cmb = sender as ComboBox;
            string name = cmb.Name;
            if ("cboCommodityID".Equals(name))
            {
                // Syncs code and name by index. Setting the other combo re-enters this handler
                // once; that second call assigns the same index back, which raises no further
                // change event, so the recursion stops.
                cboCommodityName.SelectedIndex = cmb.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(name))
            {
                cboCommodityID.SelectedIndex = cmb.SelectedIndex;
            }

            // Builds the same filter as FillData; the two must be kept in step.
            string filter = string.Format("1=1");
            if (cboCommodityID.SelectedIndex > 0)
            {
                filter += "and CommodityID='" + cboCommodityID.Text.ToString() + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                filter += "and CommodityName='" + cboCommodityName.Text.ToString() + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                filter += "and OrderType='" + cboBuySell.Text.ToString() + "'";
            }
            if (cboStatus.SelectedIndex > 0)
            {
                if (cboStatus.SelectedIndex == 1)
                {
                    filter += "and Status='" + ResourceFields.OrderStates[2] + "'";
                }
                else if (cboStatus.SelectedIndex == 2)
                {
                    filter += "and (Status='" + ResourceFields.OrderStates[3] + "' or Status='" + ResourceFields.OrderStates[4] + "')";
                }
            }
            // Re-filters the cached dataSet only; no new query is made, so the rows come from the
            // last FillData call.
            if (dataSet != null)
            {
                DataTable dataTable = DataGridViewCommon.DataTableSort(dataSet.Tables["RevokedTable"], filter, "NewOrderNo", "Desc");

                if (dataTable != null)
                {
                    AddTotalRows(dataTable.DefaultView);
                }
                dgvRevoked.DataSource = dataTable.DefaultView;
            }
        }

        internal override void DataQuery()
        {
            // Starts the query through the main form's query object.
            saleTrade.queryData.RevokedQuery();
        }

        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            // Passes the configured refresh time to the inherited refresh logic.
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 当表头被点击的时候
        /// </summary>
        private void dgvRevoked_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns with Programmatic sort mode are sorted through SortData; other columns
            // are left to the grid.
            if (dgvRevoked.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }

        /// <summary>
        /// 重置按钮事件
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resetting the code combo also resets the name combo through the selection handler.
            // Each assignment re-filters the grid.
            cboCommodityID.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
            cboStatus.SelectedIndex = 0;

        }

        /// <summary>
        /// 内存数据查询
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // With no user data in memory, the method logs an error and returns, leaving the grid
            // unchanged.
            UserDataVO vo = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (vo == null)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("挂单查询出错，内存中没有用户数据");
                return;
            }
            List<OrderResultCollectionVO> htList = new List<OrderResultCollectionVO>();
            // The grid is refilled only when the OrderData entry exists; otherwise the previous
            // rows stay.
            if (vo.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                htList = (List<OrderResultCollectionVO>)vo.HtDataInfo[EUserDataName.OrderData.ToString()];
                FillData(htList);
            }
        }
    }
}
