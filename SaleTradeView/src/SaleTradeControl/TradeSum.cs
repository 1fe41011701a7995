/*
 * Shows per-commodity trade totals in a grid and lets the user filter them by commodity ID or name
 * through two combo boxes that stay in step. Query results reach FillData as a list;
 * GetTradeDataSet turns it into a "TradeTable" table and keeps it in the inherited dataSet field.
 * Each filter change reuses that stored set instead of querying again. Every refilter builds a
 * row-filter string, sorts by CommodityID descending through DataTableSort, adds a total row with
 * AddTotalRows and binds the view to dgvTrade. InitFilter must fill both combos in parallel,
 * because the change handler pairs them by index.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using System.Collections.Generic;
using SaleService;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using UtilCommon;


namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// TradeSum：交收统计集合详细前端控件
    /// 功能：
    ///     （1）查询功能（查询服务器端，然后将数据展现在界面上）
    /// </summary>
    public partial class TradeSum : DataQueryAbstract
    {
        #region 构造函数

        public TradeSum(SaleTrade mainForm)
        {
            // InitializeComponent has to run first, because the later calls are given dgvTrade and
            // contextMenuStripTrade, which it creates.
            InitializeComponent();
            this.saleTrade = mainForm;
            InitForm(this.dgvTrade);
            this.nodeName = "TradeSum";
            InitColumnInfo("TradeSum.ini", "TradeSum");
            InitContextMenuStrip(contextMenuStripTrade);
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 设置控件的样式格式
        /// </summary>
        protected override void SetColor()
        {
            // Colours come from the shared SysColors palette, so this control follows the
            // application theme rather than the designer values.
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            //查询条内元素
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);
            this.btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            this.btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        ///     设置控件的样式
        /// </summary>
        protected override void SetControlStyle()
        {
            // Sizes are scaled from the controlStyleDic entry keyed by this control's Name,
            // "TradeSum" as set in the designer. Each following line keeps a control's X and
            // recomputes its Y with CalculateY against a reference control, so the filter bar
            // stays vertically aligned after scaling.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            this.cboCommodityID.Location = new System.Drawing.Point(this.cboCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, this.cboCommodityID.Height));
            this.cboCommodityName.Location = new System.Drawing.Point(this.cboCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, this.cboCommodityID.Height));
            this.btnRefresh.Location = new System.Drawing.Point(this.btnRefresh.Location.X, FormStyleConfig.CalculateY(cboCommodityName, this.btnRefresh.Height));
            // Both buttons take their corner radius from the Width of the "SaleTrade" entry's
            // "button.filletRadius" size.
            this.btnRefresh.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
            this.btnReset.Location = new System.Drawing.Point(this.btnReset.Location.X, FormStyleConfig.CalculateY(lbCommodityID, this.btnReset.Height));
            this.btnReset.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
        }

        /// <summary>
        /// 网络连接成功时，需要设置的state
        /// </summary>
        public override void InitFilter()
        {
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            // SelectAll sits at index 0 in both combos, and every filter check uses SelectedIndex
            // > 0, so index 0 means no filter.
            cboCommodityID.Items.Add(ResourceFields.SelectAll);
            cboCommodityName.Items.Add(ResourceFields.SelectAll);
            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().Count > 0)
            {

                foreach (KeyValuePair<string, CommodityResultCollectionVO> pair in CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Only commodities with status 0 are listed. Each ID and its name are added in
                    // the same pass, so index i points at the same commodity in both combos, which
                    // the change handler relies on.
                    if (pair.Value.CommodityStatus == 0)
                    {
                        cboCommodityID.Items.Add(pair.Key.ToString());
                        cboCommodityName.Items.Add(pair.Value.CommodityName.ToString());
                    }
                }
            }
            // Setting the index fires cboBuySell_SelectedIndexChanged, which refilters the stored
            // dataSet if there is one.
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
        }

        /// <summary>
        /// 重写填充方法
        /// </summary>
        /// <param name="o"></param>
        internal override void FillData(object o)
        {
            // o must be a List<TradeSumResultCollectionVO>. A null list gives an empty table
            // through GetTradeDataSet.
            List<TradeSumResultCollectionVO> tradeInfoList = (List<TradeSumResultCollectionVO>)o;
            // " 1=1 " lets each condition be appended with " and ". Single quotes are doubled for
            // the DataTable filter syntax, so a text A'B becomes 'A''B'.
            string filter = " 1=1 ";
            if (cboCommodityID.SelectedIndex > 0)
            {
                filter += " and CommodityID = '" + cboCommodityID.Text.Replace("'", "''") + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                filter += " and CommodityName = '" + cboCommodityName.Text.Replace("'", "''") + "'";
            }
            // The field is replaced, so later combo changes refilter this latest result.
            dataSet = GetTradeDataSet(tradeInfoList);
            if (dataSet != null)
            {
                DataTable dataTable = DataGridViewCommon.DataTableSort(dataSet.Tables["TradeTable"], filter, "CommodityID", "Desc");
                if (dataTable != null)
                {
                    // The total row goes into the view before binding, so it is shown as the last
                    // grid row.
                    AddTotalRows(dataTable.DefaultView);
                    this.dgvTrade.DataSource = dataTable.DefaultView;
                }
            }
        }

        /// <summary>
        /// 把返回的交收统计DataSet添加一个表
        /// </summary>
        /// <param name="tradeInfoList"></param>
        /// <returns></returns>
        private DataSet GetTradeDataSet(List<TradeSumResultCollectionVO> tradeInfoList)
        {
            // The table is added to the set before any rows are filled. An empty or null list
            // therefore still returns a set with a column-only "TradeTable".
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dataTable = new DataTable("TradeTable");
                CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);
                if (tradeInfoList == null || tradeInfoList.Count == 0)
                {
                    return dataSet;
                }

                DataRow dataRow;
                for (int count = 0; count < tradeInfoList.Count; count++)
                {
                    var newTradeInfo = tradeInfoList[count];
                    dataRow = dataTable.NewRow();
                    // Each field is written only if its column exists, so a column layout without
                    // a field skips it instead of throwing.
                    if (dataTable.Columns.Contains("CommodityID"))
                    {
                        dataRow["CommodityID"] = newTradeInfo.CommodityID;
                    }
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        // The name is looked up in the commodity collection by ID. IDs that are
                        // missing, or a null collection, show "--".
                        if (CommodityCollectionHandle.GetCommodityCollection() != null &&
                            CommodityCollectionHandle.GetCommodityCollection().ContainsKey(newTradeInfo.CommodityID))
                        {
                            dataRow["CommodityName"] =
                            CommodityCollectionHandle.GetCommodityCollection()[newTradeInfo.CommodityID].CommodityName;
                        }
                        else
                        {
                            dataRow["CommodityName"] = "--";
                        }
                    }
                    if (dataTable.Columns.Contains("BuyQty"))
                    {
                        dataRow["BuyQty"] = newTradeInfo.BuyQty;
                    }
                    if (dataTable.Columns.Contains("BuyFee"))
                    {
                        dataRow["BuyFee"] = newTradeInfo.BuyFee;
                    }
                    if (dataTable.Columns.Contains("BuyAverage"))
                    {
                        dataRow["BuyAverage"] = newTradeInfo.BuyAverage;
                    }
                    if (dataTable.Columns.Contains("SellQty"))
                    {
                        dataRow["SellQty"] = newTradeInfo.SellQty;
                    }
                    if (dataTable.Columns.Contains("SellFee"))
                    {
                        dataRow["SellFee"] = newTradeInfo.SellFee;
                    }
                    if (dataTable.Columns.Contains("StorageFee"))
                    {
                        dataRow["StorageFee"] = newTradeInfo.StorageFee;
                    }
                    if (dataTable.Columns.Contains("TrusteeFee"))
                    {
                        dataRow["TrusteeFee"] = newTradeInfo.TrusteeFee;
                    }
                    if (dataTable.Columns.Contains("InsuranceFee"))
                    {
                        dataRow["InsuranceFee"] = newTradeInfo.InsuranceFee;
                    }
                    if (dataTable.Columns.Contains("SellAverage"))
                    {
                        dataRow["SellAverage"] = newTradeInfo.SellAverage;
                    }
                    dataTable.Rows.Add(dataRow);
                }
                return dataSet;
            }
            catch (Exception)
            {
                // On any exception the set is returned with the rows added so far, so the grid may
                // show a partial list.
                return dataSet;
            }
        }

        /// <summary>
        /// Empty cells, which includes DBNull since its ToString gives "", and non-numeric text
        /// count as 0, so totals never fail on blank values.
        /// </summary>
        private static long ParseQty(string text)
        {
            long value;
            return long.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// 添加统计行
        /// </summary>
        /// <param name="dataView"></param>
        protected override void AddTotalRows(DataView dataView)
        {
            try
            {
                // An existing total row at the end, recognised by CommodityID equal to Totalize,
                // is deleted first. Calling this again on the same view therefore does not stack a
                // second total.
                if (dataView.Count > 1 &&
                    dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
                {
                    dataView.AllowDelete = true;
                    dataView.Delete(dataView.Count - 1);
                }
                // Totals are added only when more than one row remains; a single row gets no total
                // line.
                if (dataView.Count > 1)
                {
                    dataView.AllowNew = true;
                    long sumBuyQty = 0, sumSellQty = 0;
                    // Only BuyQty and SellQty are summed; fee and average columns stay empty in
                    // the total row.
                    for (int count = 0; count < dataView.Count; count++)
                    {
                        sumBuyQty += ParseQty(dataView[count].Row["BuyQty"].ToString());
                        sumSellQty += ParseQty(dataView[count].Row["SellQty"].ToString());
                    }
                    string row = SaleMemoryData.GetInstance().SaleResourceManager.GetString("TotalNum");
                    if (row == null || row.Length == 0)
                    {
                        // When the resource string is missing, this format is used as a fallback.
                        row = "共{0}条";
                    }
                    DataRowView dtrv = dataView.AddNew();
                    dtrv["CommodityID"] = ResourceFields.Totalize;
                    // AddNew counts the new row in the view, so with 3 data rows Count is 4 here
                    // and the label is formatted with 3.
                    dtrv["CommodityName"] = string.Format(row, dataView.Count - 1);
                    dtrv["BuyQty"] = sumBuyQty;
                    dtrv["SellQty"] = sumSellQty;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 执行结果操作

        /// <summary>
        /// Both combos share this handler. The changed combo pushes its index to the other, which
        /// fires this handler again from that combo. That second call sets the first combo to the
        /// index it already has, so no further event follows.
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox curControl = sender as ComboBox;
            string name = curControl.Name;
            if ("cboCommodityID".Equals(name))
            {
                cboCommodityName.SelectedIndex = curControl.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(name))
            {
                cboCommodityID.SelectedIndex = curControl.SelectedIndex;
            }
            // Because the indexes are synced, both conditions name the same commodity when a
            // selection is made.
            string filter = " 1=1 ";
            if (cboCommodityID.SelectedIndex > 0)
            {
                filter += " and CommodityID = '" + cboCommodityID.Text.Replace("'", "''") + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                filter += " and CommodityName = '" + cboCommodityName.Text.Replace("'", "''") + "'";
            }
            if (dataSet != null)
            {
                // Refilters the last stored result, so no server query is made when the selection
                // changes.
                DataTable dataTable = DataGridViewCommon.DataTableSort(dataSet.Tables["TradeTable"], filter, "CommodityID", "Desc");
                AddTotalRows(dataTable.DefaultView);
                this.dgvTrade.DataSource = dataTable.DefaultView;
            }
        }

        /// <summary>
        /// 交收统计查询
        /// </summary>
        internal override void DataQuery()
        {
            // The query runs on the owning SaleTrade form's queryData object; this control only
            // forwards the request.
            this.saleTrade.queryData.TradeSumQuery();
        }

        internal override void TryDataQuery()
        {
            this.saleTrade.queryData.TryTradeSumQuery();
        }

        #endregion

        #region 界面操作

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData(Config.ButtonRefreshTime, false);
        }

        private void dgvTrade_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns with Programmatic sort mode are sorted through SortData; other columns
            // are left to the grid's own behaviour.
            if (this.dgvTrade.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the ID combo is reset. The change handler then moves the name combo to 0 and
            // shows all rows, but it fires only if the index was not already 0.
            cboCommodityID.SelectedIndex = 0;
        }

        private void dgvTrade_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header or row header report a negative index and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            Dictionary<string, CommodityResultCollectionVO> collection = CommodityCollectionHandle.GetCommodityCollection();
            string commodityID = dgvTrade.Rows[e.RowIndex].Cells["CommodityID"].Value.ToString();
            // Only rows whose ID is a key in the collection with status 0 act. Other rows, and IDs
            // not in the collection, do nothing.
            if (collection != null && collection.ContainsKey(commodityID) && collection[commodityID].CommodityStatus == 0)
            {
                // The main form's current commodity is set before UpdateOrderCommodityID is
                // called, so that call sees the clicked ID.
                this.saleTrade.curCommodityID = dgvTrade.Rows[e.RowIndex].Cells["CommodityID"].Value.ToString();
                this.saleTrade.UpdateOrderCommodityID(3);
            }
        }

        #endregion
    }
}
