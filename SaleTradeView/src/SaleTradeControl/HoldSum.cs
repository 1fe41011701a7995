/*
 * Builds the holdings summary grid. FillData turns a list of HoldSumResultCollectionVO into a
 * one-table DataSet stored in the inherited dataSet field, leaving out commodities whose quantity
 * is zero or below. BindData then filters that table by the selected commodity, sorts it by
 * CommodityID and appends a totals row before binding it to dgvHold. InitFilter fills the two
 * combo boxes in the same order, so one index names the same commodity in both, and changing
 * either box copies its index to the other and rebinds. Data arrives either from a query through
 * saleTrade.queryData or from the service's stored snapshot in MemoryDataQuery, and
 * double-clicking a row hands that commodity to the order panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService;
using SaleService.Enum;
using SaleService.VO;
using SaleTradeView.Handle;
using SaleTradeView.Library;

namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// 存货汇总（hold_query）：每个商品的存货数量、均价、冻结、存货价值和浮动盈亏
    /// </summary>
    public partial class HoldSum : DataQueryAbstract
    {
        public HoldSum(SaleTrade mainForm)
        {
            InitializeComponent();
            saleTrade = mainForm;
            InitForm(dgvHold);
            nodeName = "HoldSum";
            // The columns come from the HoldSum section of HoldSum.ini, and the row-building code
            // checks for each optional column before writing it, so the table may lack some of
            // them.
            InitColumnInfo("HoldSum.ini", "HoldSum");
            InitContextMenuStrip(contextMenuStripHold);
        }

        protected override void SetColor()
        {
            BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            ForeColor = SYSCommon.Library.SysColors.ForeColor;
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
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.queryFontScaleX);
            // After scaling, each combo box and button is moved vertically to line up with a
            // neighbouring control; only the Y coordinate changes and X is kept.
            cboCommodityID.Location = new System.Drawing.Point(cboCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            cboCommodityName.Location = new System.Drawing.Point(cboCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, cboCommodityID.Height));
            btnRefresh.Location = new System.Drawing.Point(btnRefresh.Location.X, FormStyleConfig.CalculateY(cboCommodityName, btnRefresh.Height));
            btnRefresh.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
            btnReset.Location = new System.Drawing.Point(btnReset.Location.X, FormStyleConfig.CalculateY(lbCommodityID, btnReset.Height));
            btnReset.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
        }

        public override void InitFilter()
        {
            // Index 0 in both lists is always the select-all entry, and BindData treats any index
            // above 0 as a commodity condition.
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            cboCommodityID.Items.Add(ResourceFields.SelectAll);
            cboCommodityName.Items.Add(ResourceFields.SelectAll);
            Dictionary<string, CommodityResultCollectionVO> collection = CommodityCollectionHandle.GetCommodityCollection();
            if (collection != null)
            {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> pair in collection)
                {
                    // Only commodities with normal status are listed. Each one adds one entry to
                    // each box in the same order, so index i in the ID box and index i in the name
                    // box name the same commodity, which cboCommodity_SelectedIndexChanged relies
                    // on. If the collection is null, only select-all remains.
                    if (pair.Value.CommodityStatus == CommodityStatusEnum.正常)
                    {
                        cboCommodityID.Items.Add(pair.Key);
                        cboCommodityName.Items.Add(pair.Value.CommodityName);
                    }
                }
            }
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
        }

        internal override void FillData(object o)
        {
            // Anything other than a list becomes null here, and GetHoldDataSet then returns an
            // empty table rather than null, so the grid is cleared instead of keeping old rows.
            dataSet = GetHoldDataSet(o as List<HoldSumResultCollectionVO>);
            BindData();
        }

        /// <summary>
        /// 按筛选条件绑定表格，加合计行
        /// </summary>
        private void BindData()
        {
            if (dataSet == null)
            {
                return;
            }
            // Starting with "1=1" lets each extra condition be appended with "and" whether or not
            // one came before. With select-all chosen, the filter matches every row.
            string filter = " 1=1 ";
            if (cboCommodityID.SelectedIndex > 0)
            {
                // Single quotes are doubled so the value stays a valid RowFilter literal: an ID
                // A'B becomes 'A''B'.
                filter += " and CommodityID = '" + cboCommodityID.Text.Replace("'", "''") + "'";
            }
            DataTable dataTable = DataGridViewCommon.DataTableSort(dataSet.Tables["HoldTable"], filter, "CommodityID", "Asc");
            // The totals row is added to the view before it is bound, so it appears as the last
            // row of the grid.
            AddTotalRows(dataTable.DefaultView);
            dgvHold.DataSource = dataTable.DefaultView;
        }

        /// <summary>
        /// 存货数量为 0 的商品（已全部卖出）不列出
        /// </summary>
        private DataSet GetHoldDataSet(List<HoldSumResultCollectionVO> holdList)
        {
            DataSet ds = new DataSet();
            DataTable table = new DataTable("HoldTable");
            CreateDataTable(table);
            ds.Tables.Add(table);
            if (holdList == null)
            {
                return ds;
            }
            Dictionary<string, CommodityResultCollectionVO> collection = CommodityCollectionHandle.GetCommodityCollection();
            foreach (HoldSumResultCollectionVO hold in holdList)
            {
                // Quantities of zero or below, such as fully sold commodities, produce no row.
                if (hold.HoldQty <= 0)
                {
                    continue;
                }
                DataRow row = table.NewRow();
                SetCell(row, "CommodityID", hold.CommodityID);
                if (table.Columns.Contains("CommodityName"))
                {
                    // The name in the holding record is preferred. If it is empty, the name comes
                    // from the commodity collection, and if the ID is not found there, "--" is
                    // shown.
                    row["CommodityName"] = !string.IsNullOrEmpty(hold.CommodityName) ? hold.CommodityName
                        : (collection != null && collection.ContainsKey(hold.CommodityID) ? collection[hold.CommodityID].CommodityName : "--");
                }
                SetCell(row, "HoldQty", hold.HoldQty);
                SetCell(row, "HoldAveragePrice", hold.HoldAveragePrice);
                SetCell(row, "OrderFrozenQty", hold.OrderFrozenQty);
                SetCell(row, "LimitFrozenQty", hold.LimitFrozenQty);
                SetCell(row, "DlvrQty", hold.DlvrQty);
                SetCell(row, "HoldFunds", hold.HoldFunds);
                SetCell(row, "HoldProfitLoss", hold.HoldProfitLoss);
                SetCell(row, "MarketValue", hold.MarketValue);
                table.Rows.Add(row);
            }
            return ds;
        }

        private static void SetCell(DataRow row, string column, object value)
        {
            // Columns absent from the configured table are skipped without error, so a hidden
            // column costs nothing.
            if (row.Table.Columns.Contains(column))
            {
                row[column] = value;
            }
        }

        /// <summary>
        /// 两行以上时加合计行：数量、存货价值和浮动盈亏之和
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            // With zero or one data row a total adds nothing, so none is added.
            if (dataView.Count <= 1)
            {
                return;
            }
            // AllowNew must be true, or DataView.AddNew throws.
            dataView.AllowNew = true;
            long holdQty = 0;
            double marketValue = 0, profitLoss = 0;
            for (int i = 0; i < dataView.Count; i++)
            {
                // HoldQty is read without a column check, so the table must always have that
                // column with non-null values. Market value and profit/loss are summed only when
                // their columns exist.
                holdQty += Convert.ToInt64(dataView[i].Row["HoldQty"]);
                if (dataView.Table.Columns.Contains("MarketValue"))
                {
                    marketValue += Convert.ToDouble(dataView[i].Row["MarketValue"]);
                }
                if (dataView.Table.Columns.Contains("HoldProfitLoss"))
                {
                    profitLoss += Convert.ToDouble(dataView[i].Row["HoldProfitLoss"]);
                }
            }
            // Once AddNew runs, the new row counts in dataView.Count, hence Count - 1 below. For
            // example, 3 holdings make Count 4 and the label reads "共3条".
            DataRowView total = dataView.AddNew();
            total["CommodityID"] = ResourceFields.Totalize;
            total["CommodityName"] = "共" + (dataView.Count - 1) + "条";
            total["HoldQty"] = holdQty;
            if (dataView.Table.Columns.Contains("MarketValue"))
            {
                total["MarketValue"] = marketValue;
            }
            if (dataView.Table.Columns.Contains("HoldProfitLoss"))
            {
                total["HoldProfitLoss"] = profitLoss;
            }
            // EndEdit commits the new row into the underlying table. Without it, the row would
            // stay pending in the view.
            total.EndEdit();
        }

        internal override void DataQuery()
        {
            // DataQuery and TryDataQuery only forward to the matching hold-sum calls on
            // saleTrade.queryData, which are expected to bring the results back through FillData.
            saleTrade.queryData.HoldSumQuery();
        }

        internal override void TryDataQuery()
        {
            saleTrade.queryData.TryHoldSumQuery();
        }

        /// <summary>
        /// 内存数据查询：服务保存的存货汇总
        /// </summary>
        internal override void MemoryDataQuery()
        {
            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            // If no snapshot is stored under the HoldSumData key, the grid keeps its current
            // contents.
            if (userData != null && userData.HtDataInfo.ContainsKey(EUserDataName.HoldSumData.ToString()))
            {
                FillData(userData.HtDataInfo[EUserDataName.HoldSumData.ToString()]);
            }
        }

        private void cboCommodity_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox curControl = sender as ComboBox;
            // Copying the index keeps both boxes on the same commodity. BindData filters on
            // cboCommodityID only, so a choice made in the name box takes effect through this
            // copied index.
            if (curControl == cboCommodityID)
            {
                cboCommodityName.SelectedIndex = curControl.SelectedIndex;
            }
            else if (curControl == cboCommodityName)
            {
                cboCommodityID.SelectedIndex = curControl.SelectedIndex;
            }
            BindData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Index 0 is select-all, so the next BindData drops the commodity condition.
            cboCommodityID.SelectedIndex = 0;
        }

        private void dgvHold_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns whose sort mode is Programmatic are sorted through SortData; other
            // header clicks are ignored.
            if (dgvHold.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }

        /// <summary>
        /// 双击一行：下单面板换成该商品
        /// </summary>
        private void dgvHold_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header or row header give negative indices and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            string commodityID = Convert.ToString(dgvHold.Rows[e.RowIndex].Cells["CommodityID"].Value);
            Dictionary<string, CommodityResultCollectionVO> collection = CommodityCollectionHandle.GetCommodityCollection();
            // The commodity is handed to the order panel only if it is in the collection with
            // normal status, so a suspended or unknown ID does nothing.
            if (collection != null && collection.ContainsKey(commodityID) && collection[commodityID].CommodityStatus == CommodityStatusEnum.正常)
            {
                saleTrade.curCommodityID = commodityID;
                saleTrade.UpdateOrderCommodityID(3);
            }
        }
    }
}
