/*
 * Shows hold-to-score application records in a read-only grid that can be filtered by commodity
 * code, commodity name and buy/sell. DataQuery asks the main form's queryData to run the query
 * service, and the result list reaches FillData. FillData turns it into a DataSet with
 * GetHoldtoScoreQueryDataSet, keeps that in the dataSet field, filters and sorts it newest first
 * by ApplyTime, appends a total row and binds it. The selection-change handler reuses the same
 * dataSet field, so changing a filter does not run a new query. InitFilter must fill the combos
 * first, because every filter test treats index 0 as the select-all entry.
 */
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon.Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SaleTradeView.SaleTradeControl
{
    public partial class HoldtoscoreQuery : DataQueryAbstract
    {
        #region 构造函数
        /// <summary>
        /// Creates the controls and wires the grid, column layout and context menu into the shared
        /// query base, keeping a reference to the main form for queries and dialogs.
        /// </summary>
        public HoldtoscoreQuery(SaleTrade mainForm)
        {
            // Must run first, because InitForm and InitContextMenuStrip receive controls that
            // exist only after the designer code has run.
            InitializeComponent();
            this.saleTrade = mainForm;
            InitForm(this.dgvHoldtoscoreQuery);
            this.nodeName = "HoldtoscoreQuery";
            // Column layout is read from the "HoldtoscoreQuery" section of HoldtoscoreQuery.ini,
            // and GetHoldtoScoreQueryDataSet fills only the columns that layout defines.
            this.InitColumnInfo("HoldtoscoreQuery.ini", "HoldtoscoreQuery");

            this.InitContextMenuStrip(this.contextMenuStripHoldDetail);
        }

        #endregion 构造函数

        #region 界面样式设置
        /// <summary>
        /// 设置界面色系
        /// </summary>
        protected override void SetColor()
        {
            // Applies the shared theme palette to the panel, its three combo boxes and its two
            // buttons.
            this.BackColor = SysColors.IssueDgvBackColor;
            this.ForeColor = SysColors.ForeColor;
            ControlColorSet.SetColor(cboBuySell);
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);
            #region 按钮色系
            this.btnRefresh.ForeColor = SysColors.ButtonForeColor;
            this.btnRefresh.BackColor = SysColors.SelectButtonBackColor;
            this.btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            // The pressed colour is set equal to the normal colour, so pressing the query button
            // shows no extra change beyond the hover colour.
            this.btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;

            #region 重置色系
            this.btnReset.BackColor = SysColors.RefreshButtonBackColor;
            this.btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            this.btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
            #endregion
            #endregion
        }

        protected override void SetControlStyle()
        {
            // First scales every child control using the size entry stored under this control's
            // Name, and only then lines up the Y positions, which depend on the scaled heights.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            // Centres the commodity-code label vertically in the filter panel, for example (28 /
            // 2) - (12 / 2) = 8 at the designer sizes. Every other filter control is then aligned
            // to this label.
            this.lbCommodityID.Location = new Point(this.lbCommodityID.Location.X, this.pnlFilter.Height / 2 - this.lbCommodityID.Height / 2);
            this.cboCommodityID.Location = new Point(this.cboCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            // Uses the height of cboCommodityID rather than its own; both combos are 22 high in
            // the designer.
            this.cboCommodityName.Location = new Point(this.cboCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            this.cboBuySell.Location = new Point(this.cboBuySell.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboBuySell.Height));
            this.btnRefresh.Location = new Point(this.btnRefresh.Location.X, FormStyleConfig.CalculateY(lbCommodityID, btnRefresh.Height));
            this.lbCommodityName.Location = new Point(this.lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            this.lbBuySell.Location = new Point(this.lbBuySell.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbBuySell.Height));
            this.btnReset.Location = new Point(this.btnReset.Location.X, FormStyleConfig.CalculateY(lbCommodityID, btnReset.Height));
            // The corner radius comes from the Width of the "button.filletRadius" entry in the
            // "SaleTrade" style set, not from this control's own set.
            this.btnReset.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
        }
        #endregion
        #region 界面初始化
        public override void InitFilter()
        {
            // Clears the lists first so repeated calls do not pile up items.
            this.cboCommodityID.Items.Clear();
            this.cboCommodityName.Items.Clear();
            this.cboBuySell.Items.Clear();
            // Index 0 in each combo is the select-all entry. FillData and the selection handler
            // only add a filter when SelectedIndex is greater than 0.
            this.cboCommodityID.Items.Add(ResourceFields.SelectAll);
            this.cboCommodityName.Items.Add(ResourceFields.SelectAll);
            this.cboBuySell.Items.Add(ResourceFields.SelectAll);
            try
            {
                // Any exception while reading the commodity collection is swallowed. The code and
                // name combos then keep only the select-all entry.
                Dictionary<String, CommodityResultCollectionVO> commodityCollection = CommodityCollectionHandle.GetCommodityCollection();
                foreach (KeyValuePair<String, CommodityResultCollectionVO> item in commodityCollection)
                {
                    // Lists only commodities whose CommodityStatus is 0. Code and name are added
                    // in the same pass, so the same index in both combos refers to the same
                    // commodity; the selection handler relies on this when it copies one combo's
                    // index to the other.
                    if (item.Value.CommodityStatus == 0)
                    {
                        this.cboCommodityID.Items.Add(item.Value.CommodityID);
                        this.cboCommodityName.Items.Add(item.Value.CommodityName.ToString());
                    }
                }
            }
            catch (Exception) { }

            // Takes entries 1 and 2 of ResourceFields.BuySell as the two side choices after
            // select-all.
            this.cboBuySell.Items.AddRange(new string[] { ResourceFields.BuySell[1], ResourceFields.BuySell[2]});

            this.cboCommodityID.SelectedIndex = 0;
            this.cboCommodityName.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
        }
        #endregion

        internal override void FillData(Object o)
        {
            // The object passed in must be a List of HoldtoScoreQueryResultCollectionVO; any other
            // type makes the cast throw.
            List<HoldtoScoreQueryResultCollectionVO> holdDeatilInfoList = (List<HoldtoScoreQueryResultCollectionVO>)o;
            // Starts with an always-true clause so each filter can be appended with "and". Single
            // quotes in the selected text are doubled, which escapes them inside the DataColumn
            // expression string.
            String filterStr = string.Format("1=1");
            if (this.cboCommodityID.SelectedIndex > 0)
            {
                filterStr += "and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.cboCommodityName.SelectedIndex > 0)
            {
                filterStr += "and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'";
            }
            // Stored in the dataSet field so that a later filter change in
            // cboBuySell_SelectedIndexChanged can re-filter the same rows.
            dataSet = GetHoldtoScoreQueryDataSet(holdDeatilInfoList);
            if (dataSet != null)
            {
                // Filters with filterStr and orders by ApplyTime descending before the total row
                // is added, so the total row is placed after the sorted data.
                DataView view = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables["HoldtoscoreQuery"], filterStr,"ApplyTime","Desc"));
                AddTotalRows(view);
                this.dgvHoldtoscoreQuery.DataSource = view;
            }
        }

        /// <summary>
        /// 存货详情查询
        /// </summary>
        /// <param name="holdDeatilInfoList">存货详情信息</param>
        private DataSet GetHoldtoScoreQueryDataSet(List<HoldtoScoreQueryResultCollectionVO> holdDeatilInfoList)
        {
            // A null or empty list still returns a DataSet holding the empty "HoldtoscoreQuery"
            // table, so callers can bind it without a null check.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dataTable = new DataTable("HoldtoscoreQuery");
                this.CreateDataTable(dataTable);
                dataSet.Tables.Add(dataTable);

                if (holdDeatilInfoList == null || holdDeatilInfoList.Count <= 0)
                {
                    return dataSet;
                }

                DataRow dataRow;
                HoldtoScoreQueryResultCollectionVO holdtoScoreQueryResultCollectionVO;

                for (int i = 0; i < holdDeatilInfoList.Count; i++)
                {
                    holdtoScoreQueryResultCollectionVO = holdDeatilInfoList[i];
                    dataRow = dataTable.NewRow();

                    // Each value is written only when the configured table contains that column,
                    // so columns the layout leaves out are skipped without error.
                    if (dataTable.Columns.Contains(@"ApplyIDs"))
                    {
                        // The ApplyIDs column takes its value from the ApplyID property.
                        dataRow[@"ApplyIDs"] = holdtoScoreQueryResultCollectionVO.ApplyID;
                    }
                    if (dataTable.Columns.Contains(@"HoldNo"))
                    {
                        dataRow[@"HoldNo"] = holdtoScoreQueryResultCollectionVO.HoldNo;
                    }
                    if (dataTable.Columns.Contains(@"CommodityID"))
                    {
                        dataRow[@"CommodityID"] = holdtoScoreQueryResultCollectionVO.CommodityID;
                    }
                    if (dataTable.Columns.Contains(@"CommodityName"))
                    {
                        // Looks up the display name from the commodity collection by CommodityID
                        // and shows "--" when that ID is not in the collection.
                        if (CommodityCollectionHandle.GetCommodityCollection() != null
                            && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(holdtoScoreQueryResultCollectionVO.CommodityID))
                        {
                            dataRow[@"CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[holdtoScoreQueryResultCollectionVO.CommodityID].CommodityName;
                        }
                        else
                        {
                            dataRow[@"CommodityName"] = @"--";
                        }
                    }
                    if (dataTable.Columns.Contains(@"ConsultPoints"))
                    {
                        dataRow[@"ConsultPoints"] = holdtoScoreQueryResultCollectionVO.ConsultPoints;
                    }
                    if (dataTable.Columns.Contains(@"ActualPoints"))
                    {
                        dataRow[@"ActualPoints"] = holdtoScoreQueryResultCollectionVO.ActualPoints;
                    }
                    if (dataTable.Columns.Contains(@"Status"))
                    {
                        // Maps Status 1, 2 and 3 to applied, approved and rejected; every other
                        // value, including 0, is shown as revoked.
                        if (holdtoScoreQueryResultCollectionVO.Status == 1)
                        {
                            dataRow[@"Status"] = "已申请";
                        }
                        else if (holdtoScoreQueryResultCollectionVO.Status == 2)
                        {
                            dataRow[@"Status"] = "审核通过";
                        }
                        else if (holdtoScoreQueryResultCollectionVO.Status == 3)
                        {
                            dataRow[@"Status"] = "审核拒绝";
                        }
                        else
                        {
                            dataRow[@"Status"] = "已撤销";
                        }
                    }
                    if (dataTable.Columns.Contains(@"HoldQty"))
                    {
                        dataRow[@"HoldQty"] = holdtoScoreQueryResultCollectionVO.HoldQty;
                    }
                    if (dataTable.Columns.Contains(@"FStorageFee"))
                    {
                        dataRow[@"FStorageFee"] = holdtoScoreQueryResultCollectionVO.FStorageFee;
                    }
                    if (dataTable.Columns.Contains(@"FInsuranceFee"))
                    {
                        dataRow[@"FInsuranceFee"] = holdtoScoreQueryResultCollectionVO.FInsuranceFee;
                    }
                    if (dataTable.Columns.Contains(@"FTrusteeshipFee"))
                    {
                        dataRow[@"FTrusteeshipFee"] = holdtoScoreQueryResultCollectionVO.FTrusteeshipFee;
                    }
                    if (dataTable.Columns.Contains(@"NoTe"))
                    {
                        dataRow[@"NoTe"] = holdtoScoreQueryResultCollectionVO.NoTe;
                    }
                    if (dataTable.Columns.Contains(@"ApplyTime"))
                    {
                        dataRow[@"ApplyTime"] = holdtoScoreQueryResultCollectionVO.ApplyTime;
                    }
                    if (dataTable.Columns.Contains(@"AuditTime"))
                    {
                        dataRow[@"AuditTime"] = holdtoScoreQueryResultCollectionVO.AuditTime;
                    }
                    dataTable.Rows.Add(dataRow);
                }
                return dataSet;
            }
            catch (System.Exception)
            {
                // On an exception, the rows already added stay in the table, so the grid may show
                // a partial list.
                return dataSet;
            }
        }

        /// <summary>
        /// 合计行
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            // A total row is recognised by its CommodityID cell being ResourceFields.Totalize. Any
            // old total row is removed first, so calling this again after a re-filter does not
            // double the totals.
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

            // Totals are added only when two or more rows remain; a single record gets no total
            // row.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;
                double totalStorageFee = 0;
                double totalInsuranceFee = 0;
                double totalTrusteeshipFee = 0;
                long totalHoldQty = 0;
                for (int i = 0; i < dataView.Count; i++)
                {
                    // Sums HoldQty as a long and the three fees as doubles over every visible row.
                    // Each cell is parsed from its string form.
                    totalHoldQty += long.Parse(dataView[i].Row["HoldQty"].ToString());
                    totalStorageFee += Double.Parse(dataView[i].Row["FStorageFee"].ToString());
                    totalInsuranceFee += Double.Parse(dataView[i].Row["FInsuranceFee"].ToString());
                    totalTrusteeshipFee += Double.Parse(dataView[i].Row["FTrusteeshipFee"].ToString());
                }
                DataRowView dataRowView = dataView.AddNew();
                dataRowView["CommodityID"] = ResourceFields.Totalize;
                // AddNew has already raised Count, so Count - 1 is the number of data rows. For
                // example, three records with HoldQty 10, 20 and 5 give "共3条" and a HoldQty total
                // of 35.
                dataRowView["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                dataRowView["HoldQty"] = totalHoldQty;
                dataRowView["FStorageFee"] = totalStorageFee;
                dataRowView["FInsuranceFee"] = totalInsuranceFee;
                dataRowView["FTrusteeshipFee"] = totalTrusteeshipFee;
            }
        }
        /// <summary>
        /// When the sender is the code or name combo, its index is copied to the other combo; this
        /// works because InitFilter fills both in the same order. The filter is then rebuilt from
        /// all three combos and applied to the stored dataSet.
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            string name = comboBox.Name;
            if ("cboCommodityID".Equals(name))
            {
                this.cboCommodityName.SelectedIndex = comboBox.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(name))
            {
                this.cboCommodityID.SelectedIndex = comboBox.SelectedIndex;
            }
            String filterStr = string.Format("1=1");
            if (this.cboCommodityID.SelectedIndex > 0)
            {
                filterStr += "and CommodityID='" + this.cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.cboCommodityName.SelectedIndex > 0)
            {
                filterStr += "and CommodityName='" + this.cboCommodityName.Text.ToString().Replace("'", "''") + "'";
            }
            if (this.cboBuySell.SelectedIndex > 0)
            {
                filterStr += "and BuySellText='" + this.cboBuySell.Text.ToString().Replace("'", "''") + "'";
            }
            // Does nothing until FillData has stored a dataSet.
            if (dataSet != null)
            {
                DataTable dTable = DataGridViewCommon.DataTableSort(dataSet.Tables["HoldtoscoreQuery"], filterStr,"ApplyTime","Desc");
                if (dTable != null)
                {
                    this.dgvHoldtoscoreQuery.DataSource = dTable.DefaultView;
                }
                AddTotalRows(dTable.DefaultView);
            }
        }

        #region 查浏
        internal override void DataQuery()
        {
            // Only asks the main form's query object to start the query; the rows arrive later
            // through FillData.
            this.saleTrade.queryData.HoldtoScoreQueryService();

        }
        #endregion
        #region 事件
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Passes Config.ButtonRefreshTime and false to the base RefreshData.
            RefreshData(Config.ButtonRefreshTime, false);
        }

        /// <summary>
        /// dataGridView标题鼠标按下事件
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void dgvHoldDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns whose SortMode is Programmatic are sorted, through the base SortData.
            if (this.dgvHoldtoscoreQuery.Columns[e.ColumnIndex].SortMode ==
                DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }
        /// <summary>
        /// 重置单击
        /// </summary>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件参数</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Sets the commodity-code and buy/sell combos back to their select-all entry; the name
            // combo keeps its current selection.
            this.cboCommodityID.SelectedIndex = 0;
            this.cboBuySell.SelectedIndex = 0;
        }
        #endregion
        #region 响应事件
        /// <summary>
        /// 点击申请存货转积分按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTrustplan_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Reacts only to clicks on a data row in the last grid column; header clicks have
                // a negative row index and are ignored.
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0
                && e.ColumnIndex == this.dgvHoldtoscoreQuery.Columns.Count - 1)
                {
                    DataView dataView = this.dgvHoldtoscoreQuery.DataSource as DataView;
                    DataTable dataTable = dataView.Table;
                    // Takes the DataTable row at the clicked grid row index and passes it,
                    // together with the main form, to the modal application dialog.
                    DataRow dataRow = dataTable.Rows[e.RowIndex];

                    OperateDialogForm.HoldtoScoreapplyDialog dialog = new OperateDialogForm.HoldtoScoreapplyDialog(dataRow, this.saleTrade);
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any error is logged through the shared SaleLogger instead of being shown to the
                // user.
                SaleMemoryData.GetInstance().SaleLogger.Error("点击申请存货转积分按钮出错：" + ex.Message);
            }
        }
        #endregion 响应事件
    }
}
