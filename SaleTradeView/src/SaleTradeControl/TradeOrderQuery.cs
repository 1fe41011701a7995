/*
 * Shows the user's orders in a grid with commodity-code, commodity-name and buy/sell filters.
 * Orders come either from in-memory user data (MemoryDataQuery) or from a server request routed
 * through the owning SaleTrade form (DataQuery). FillData turns the order list into a "TradeTable"
 * via GetTradeDataSet, keeps it in the shared dataSet field, then filters, sorts, appends a total
 * row and binds it to the grid. Changing any filter combo re-filters that stored dataSet without
 * querying again, and the code and name combos are kept on the same index, so InitFilter must fill
 * both in matching order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService;
using SaleService.Enum;
using SaleService.VO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleTradeView.VO;
using SYSCommon.Library;

namespace SaleTradeView.SaleTradeControl
{
    public partial class TradeOrderQuery : DataQueryAbstract
    {
        public TradeOrderQuery(SaleTrade mainForm)
        {
            InitializeComponent();
            this.saleTrade = mainForm;
            InitForm(dgvTraded);//初始化(此处为dgvTraded)
            nodeName = "TradeOrder";
            // The column layout file depends on whether buy/sell is enabled, so the set of
            // columns, and therefore which fields GetTradeDataSet fills, varies with
            // Config.isBuyEnable.
            InitColumnInfo(Config.isBuyEnable ? "TradeOrderAll.ini" : "TradeOrder.ini", "TradeOrder");//初始化DataGridView中列信息
            InitContextMenuStrip(contextMenuStripTrade);//初始化右键菜单
        }

        /// <summary>
        /// 设置颜色
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SysColors.IssueDgvBackColor;
            this.ForeColor = SysColors.ForeColor;
            //查询界面控件
            ControlColorSet.SetColor(cboBuySell);
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);
            btnRefresh.ForeColor = SysColors.ButtonForeColor;
            btnRefresh.BackColor = SysColors.SelectButtonBackColor;
            btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;

            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 设置样式
        /// </summary>
        protected override void SetControlStyle()
        {
            // Sizes are scaled from the style config first; the vertical positions below are then
            // recomputed from the scaled heights.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);//根据窗体样式配置文件设置
            // Centres the code label in the filter panel, e.g. panel height 26 and label height 12
            // give Y = 13 - 6 = 7; every other filter control is then aligned against this label
            // through CalculateY.
            lbCommodityID.Location = new Point(lbCommodityID.Location.X, pnlFilter.Height / 2 - lbCommodityID.Height / 2);
            cboCommodityID.Location = new Point(cboCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            cboCommodityName.Location = new Point(cboCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            cboBuySell.Location = new Point(cboBuySell.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboBuySell.Height));
            btnRefresh.Location = new Point(btnRefresh.Location.X, FormStyleConfig.CalculateY(lbCommodityID, btnRefresh.Height));
            lbCommodityName.Location = new Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            lbBuySell.Location = new Point(lbBuySell.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbBuySell.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(lbCommodityID, btnReset.Height));
            // The fillet radius is read from the Width of the "button.filletRadius" entry in the
            // "SaleTrade" style section.
            btnReset.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;

            //根据配置显示买卖控件
            if (Config.isBuyEnable)
            {
                this.lbBuySell.Visible = true;
                this.cboBuySell.Visible = true;
            }
            else
            {
                this.lbBuySell.Visible = false;
                this.cboBuySell.Visible = false;
            }
        }

        /// <summary>
        /// 初始化查询过滤条件
        /// </summary>
        public override void InitFilter()
        {
            // Clearing first lets InitFilter run again without duplicating entries.
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            cboBuySell.Items.Clear();
            // Index 0 of each combo is the select-all entry; the filter builders treat any
            // SelectedIndex of 0 as no condition.
            cboCommodityID.Items.Add(ResourceFields.SelectAll);
            cboCommodityName.Items.Add(ResourceFields.SelectAll);
            cboBuySell.Items.Add(ResourceFields.SelectAll);
            if (CommodityCollectionHandle.GetCommodityCollection() != null
                && CommodityCollectionHandle.GetCommodityCollection().Count > 0)
            {
                //商品代码
                foreach (KeyValuePair<string, CommodityResultCollectionVO> d in CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Only commodities with status 0 are listed, and code and name are added in
                    // the same pass, so index i in one combo matches index i in the other.
                    if (d.Value.CommodityStatus == 0)//判断商品状态是否处于启用，必须
                    {
                        cboCommodityID.Items.Add(d.Key.ToString());
                        cboCommodityName.Items.Add(d.Value.CommodityName.ToString());
                    }
                }
            }

            // These two entries are the same texts that GetTradeDataSet writes to BuySellText for
            // BSFlag 1 and 2, so the filter compares equal strings.
            cboBuySell.Items.AddRange(new string[] { ResourceFields.BuySell[1], ResourceFields.BuySell[2] });
            //默认初始选中第一个选项
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
        }

        internal override void FillData(object o)
        {
            // The argument must be a List of OrderResultCollectionVO; any other type throws on
            // this cast.
            List<OrderResultCollectionVO> OrderInfoList = ((List<OrderResultCollectionVO>)o);//获取数据
            string filter = string.Empty;
            if (cboCommodityID.SelectedIndex > 0)
            {
                // Single quotes in the chosen text are doubled for the DataTable filter syntax,
                // e.g. A'B becomes 'A''B'.
                filter += " and CommodityID = '" + cboCommodityID.Text.Replace("'", "''") + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                filter += " and CommodityName = '" + cboCommodityName.Text.Replace("'", "''") + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                filter += " and BuySellText ='" + cboBuySell.Text.Replace("'", "''") + "' ";
            }
            // The built DataSet is kept in the dataSet field so the combo handler can re-filter it
            // later without new data.
            dataSet = GetTradeDataSet(OrderInfoList, dicColumnInfo);
            if (dataSet != null)
            {
                DataTable table = dataSet.Tables["TradeTable"];
                // Here rows are ordered newest OrderTime first.
                table = DataGridViewCommon.DataTableSort(table, filter, "OrderTime", "Desc");
                if (table != null)
                {
                    AddTotalRows(table.DefaultView);
                }
                dgvTraded.DataSource = table.DefaultView;
            }
        }

        /// <summary>
        /// 生成订单查询的DataSet
        /// </summary>
        /// <param name="OrderInfoList"></param>
        /// <param name="dictTradeColumnInfo"></param>
        private DataSet GetTradeDataSet(List<OrderResultCollectionVO> OrderInfoList, Dictionary<string, ColItemInfo> dictTradeColumnInfo)
        {
            // Always returns a DataSet holding a "TradeTable", empty when there are no orders, so
            // callers can read Tables["TradeTable"] without a null check on the table.
            DataSet ds = new DataSet();
            try
            {

                DataTable table = new DataTable("TradeTable");
                this.CreateDataTable(table);
                ds.Tables.Add(table);
                if (OrderInfoList == null || OrderInfoList.Count == 0)
                {
                    return ds;
                }
                DataRow dr;
                for (int j = 0; j < OrderInfoList.Count; j++)
                {
                    OrderResultCollectionVO order = (OrderResultCollectionVO)OrderInfoList[j];
                    // Orders with BSFlag 2 never get a row.
                    if (order.BSFlag != 2)
                    {
                        dr = table.NewRow();
                        // Each field is written only if CreateDataTable created that column, so
                        // the column config decides which values appear.
                        if (table.Columns.Contains("OrderNo"))
                        {
                            dr["OrderNo"] = order.OrderNo;
                        }
                        if (table.Columns.Contains("OrderTime"))
                        {
                            dr["OrderTime"] = order.OrderTime;
                        }
                        if (table.Columns.Contains("CommodityID"))
                        {
                            dr["CommodityID"] = order.CommodityID;
                        }
                        if (table.Columns.Contains("CommodityName"))
                        {
                            // Names come from the commodity collection by CommodityID; an unknown
                            // or missing collection yields "-".
                            if (CommodityCollectionHandle.GetCommodityCollection() != null
                                && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(order.CommodityID))
                            {
                                dr["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[order.CommodityID].CommodityName.ToString();
                            }
                            else
                            {
                                dr["CommodityName"] = "-";
                            }
                        }
                        if (table.Columns.Contains("BuySellText"))
                        {
                            // BSFlag is used directly as the index into ResourceFields.BuySell.
                            dr["BuySellText"] = ResourceFields.BuySell[order.BSFlag];
                        }
                        if (table.Columns.Contains("OrderPrice"))
                        {
                            dr["OrderPrice"] = order.OrderPrice;
                        }
                        if (table.Columns.Contains("OrderQuantity"))
                        {
                            dr["OrderQuantity"] = order.OrderQuantity;
                        }
                        if (table.Columns.Contains("BalanceQty"))
                        {
                            dr["BalanceQty"] = order.BalanceQty;
                        }
                        // The status rule applies only when a StatusIndex column exists; then any
                        // order whose Status is not 3 is skipped by continue before the new row is
                        // added, so it never reaches the table.
                        if (table.Columns.Contains("StatusIndex"))//只显示状态为3的挂牌单
                        {
                            if (order.Status != 3)
                            {
                                continue;
                            }
                            dr["StatusIndex"] = order.Status;
                        }
                        if (table.Columns.Contains("Status"))
                        {
                            // Status is 1-based here, e.g. Status 3 reads OrderStates[2].
                            dr["Status"] = ResourceFields.OrderStates[order.Status - 1];
                        }
                        if (table.Columns.Contains("WithdrawTime"))
                        {
                            dr["WithdrawTime"] = order.WithdrawTime;
                        }
                        table.Rows.Add(dr);
                    }
                }
                return ds;
            }
            catch (Exception)
            {
                return ds;
            }
        }

        /// <summary>
        /// 添加汇总行
        /// 判断记录条数，若只有1条记录，则不添加汇总行
        /// </summary>
        /// <param name="dataView"></param>
        protected override void AddTotalRows(DataView dataView)
        {
            //如果已存在汇总行，先移除再重新添加汇总行
            //判断最后一条记录是否为汇总行数据,若是,则移除
            if ((dataView.Count > 1) && (dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize))
            {
                // A total row from an earlier call is recognised by Totalize in CommodityID and
                // removed, so it is not summed into the new total.
                dataView.AllowDelete = true;
                dataView.Delete(dataView.Count - 1);
            }
            // With a single row, or none, no total row is added.
            if (dataView.Count > 1)//2条以上才添加汇总行
            {
                dataView.AllowNew = true;
                long qtyTotal = 0;
                long BalanceQtyTotal = 0;
                for (int i = 0; i < dataView.Count; i++)
                {
                    // Unboxing with (long) requires these columns to hold Int64 values; any other
                    // stored type throws here.
                    qtyTotal += (long)dataView[i].Row["OrderQuantity"];
                    BalanceQtyTotal += (long)dataView[i].Row["BalanceQty"];
                }
                //添加汇总行
                DataRowView drv = dataView.AddNew();
                drv["CommodityID"] = ResourceFields.Totalize;
                // For example 3 orders give Count 4 after AddNew, so the text reads 共3条; the other
                // columns of the total row stay empty.
                drv["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                drv["OrderQuantity"] = qtyTotal;
                drv["BalanceQty"] = BalanceQtyTotal;
            }
        }

        #region 买卖
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three filter combos are wired to this handler, so the sender's Name decides
            // which one changed.
            ComboBox cb = sender as ComboBox;
            string cboName = cb.Name;
            if ("cboCommodityID".Equals(cboName))
            {
                // Mirrors the index onto the partner combo; that raises this handler once more,
                // and the mirror-back sets an unchanged index.
                cboCommodityName.SelectedIndex = cb.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(cboName))
            {
                cboCommodityID.SelectedIndex = cb.SelectedIndex;
            }
            // Starting from 1=1 lets every condition be appended the same way.
            string filter = "1=1";
            if (cboCommodityID.SelectedIndex > 0)
            {
                filter = filter + "and CommodityID='" + cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                filter = filter + "and CommodityName='" + cboCommodityName.Text.ToString().Replace("'", "''") + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                filter = filter + "and BuySellText='" + cboBuySell.Text.ToString().Replace("'", "''") + "'";
            }
            // Before the first FillData the dataSet is null and the filter change has no effect.
            if (dataSet != null)
            {
                DataTable table = dataSet.Tables["TradeTable"];
                // This path orders by OrderNo descending, whereas FillData orders by OrderTime.
                table = DataGridViewCommon.DataTableSort(table, filter, "OrderNo", "Desc");
                if (table != null)
                {
                    AddTotalRows(table.DefaultView);
                }
                dgvTraded.DataSource = table.DefaultView;
            }
        }
        #endregion

        /// <summary>
        /// 向服务器查询挂牌数据
        /// </summary>
        internal override void DataQuery()
        {
            // The request goes through the owning SaleTrade form's queryData object.
            saleTrade.queryData.OrderTradeQuery();
        }

        /// <summary>
        /// 内存数据查询订单数据
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Reads orders already held in memory instead of asking the server.
            UserDataVO UserDataVOInfo = SaleMemoryData.GetInstance().GetUserDataInfo();//获取用户数据
            if (UserDataVOInfo == null)
            {
                // Without user data only an error is logged and the grid keeps its current rows.
                SaleMemoryData.GetInstance().SaleLogger.Error("挂单查询出错，内存中没有用户数据");
                return;
            }
            List<OrderResultCollectionVO> OrderInfoList = new List<OrderResultCollectionVO>();
            // If no order data is stored, FillData is not called and the grid is left as it was.
            if (UserDataVOInfo.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                OrderInfoList = (List<OrderResultCollectionVO>)UserDataVOInfo.HtDataInfo[EUserDataName.OrderData.ToString()];
                FillData(OrderInfoList);
            }
        }

        #region 按钮事件
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Passes the configured refresh time to the base class refresh routine.
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 表头点击事件，生成排序SQL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTraded_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns set to programmatic sort mode are sorted through SortData; other header
            // clicks do nothing here.
            if (dgvTraded.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resetting the code combo raises the change handler, which also returns the name
            // combo to index 0; resetting buy/sell re-filters again.
            cboCommodityID.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
        }
        #endregion
    }
}
