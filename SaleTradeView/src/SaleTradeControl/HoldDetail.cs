/*
 * Shows the hold-detail list and filters it on the client. A query result list reaches FillData,
 * which turns it into a one-table DataSet, caches it in the inherited dataSet field, filters and
 * sorts it, appends a total row and binds it to the grid. The three filter combo boxes share one
 * handler that filters that cached DataSet again without a new query, and the commodity ID and
 * name boxes stay index-aligned because InitFilter fills both from the same dictionary pass.
 * Queries are delegated to the owning SaleTrade form's queryData object.
 */
using SaleTradeView.Handle;
using SaleTradeView.Library;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SaleTradeView.SaleTradeControl
{
    public partial class HoldDetail : DataQueryAbstract
    {
        public HoldDetail(SaleTrade mainForm)
        {
            InitializeComponent();

            // Keeps the owning form so DataQuery and TryDataQuery can reach its queryData object
            // later.
            this.saleTrade = mainForm;
            this.InitForm(dgvHoldDetail);

            this.nodeName = "HoldDetail";
            InitColumnInfo("HoldDetail.ini", "HoldDetail");
            this.InitContextMenuStrip(contextMenuStripHoldDetail);
        }
        /// <summary>
        /// 设置样式
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            SaleTradeView.Handle.ControlColorSet.SetColor(cboBuySell);
            SaleTradeView.Handle.ControlColorSet.SetColor(cboCommodityID);
            SaleTradeView.Handle.ControlColorSet.SetColor(cboCommodityName);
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
            // Scales the child controls with the style entry stored under this control's Name,
            // then lines each one up vertically with the commodity ID label.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            // Centres the label in the filter panel; with the designer sizes, 28 / 2 - 12 / 2
            // gives a Y of 8.
            lbCommodityID.Location = new Point(lbCommodityID.Location.X, pnlFilter.Height / 2 - lbCommodityID.Height / 2);
            cboCommodityID.Location = new Point(cboCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            cboCommodityName.Location = new Point(cboCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));
            cboBuySell.Location = new Point(cboBuySell.Location.X, FormStyleConfig.CalculateY(lbCommodityID, cboBuySell.Height));
            btnRefresh.Location = new Point(btnRefresh.Location.X, FormStyleConfig.CalculateY(lbCommodityID, btnRefresh.Height));
            lbCommodityName.Location = new Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            lbBuySell.Location = new Point(lbBuySell.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbBuySell.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(lbCommodityID, btnReset.Height));

            // The fillet radius is read from the Width of the "button.filletRadius" entry in the
            // "SaleTrade" style set, not from this control's own entry.
            btnReset.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
        }
        /// <summary>
        /// 初始化过滤条件
        /// </summary>
        public override void InitFilter()
        {
            // Every combo box starts with the select-all item at index 0, and the filters treat
            // any index above 0 as a real choice.
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            cboBuySell.Items.Clear();
            cboCommodityID.Items.Add(ResourceFields.SelectAll);
            cboCommodityName.Items.Add(ResourceFields.SelectAll);
            cboBuySell.Items.Add(ResourceFields.SelectAll);
            // If reading the commodity collection throws, the exception is swallowed and the ID
            // and name boxes hold only the select-all item.
            try
            {
                Dictionary<string, SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityResultCollectionVO> dicCommodityInfo = CommodityCollectionHandle.GetCommodityCollection();
                foreach (var commodityInfo in dicCommodityInfo)
                {
                    // IDs and names are added in the same dictionary pass, so index i in
                    // cboCommodityID names the same commodity as index i in cboCommodityName; the
                    // selection handler depends on this.
                    cboCommodityID.Items.Add(commodityInfo.Value.CommodityID);
                    cboCommodityName.Items.Add(commodityInfo.Value.CommodityName.ToString());
                }
            }
            catch (Exception) { }
            // Only entries 1 and 2 of ResourceFields.BuySell are offered after select-all.
            cboBuySell.Items.AddRange(new string[] { ResourceFields.BuySell[1], ResourceFields.BuySell[2] });

            // These assignments can raise the shared SelectedIndexChanged handler, which filters
            // the cached dataSet again if one is already loaded.
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
        }

        /// <summary>
        /// 事件信息刷新，查询完数据后立刻对界面进行刷新
        /// </summary>
        internal override void FillData(object o)
        {
            // The argument must be a list of HoldDetailResultCollectionVO, or the cast throws.
            List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.HoldDetailResultCollectionVO> holdDeatilInfo = (List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.HoldDetailResultCollectionVO>)o;

            // Builds a DataView row filter from the chosen commodity ID and name; single quotes
            // are doubled so a name like O'Neil becomes 'O''Neil' inside the expression.
            string str = string.Format("1=1");
            if (cboCommodityID.SelectedIndex > 0)
                str += "and CommodityID='" + cboCommodityID.Text.ToString().Replace("'", "''") + "'";

            if (cboCommodityName.SelectedIndex > 0)
                str += "and CommodityName='" + cboCommodityName.Text.ToString().Replace("'", "''") + "'";

            // Stored in the inherited field so later combo box changes can filter again without
            // querying again.
            dataSet = GetHoldDeatilDataSet(holdDeatilInfo);

            if (dataSet != null)
            {
                // The filtered table is sorted on HoldTime descending, and the total row is added
                // before the view is bound.
                DataView dvmain = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables["HoldDetailTable"], str, "HoldTime", "Desc"));
                AddTotalRows(dvmain);
                dgvHoldDetail.DataSource = dvmain;
            }
        }
        /// <summary>
        /// 持仓明细
        /// </summary>
        private DataSet GetHoldDeatilDataSet(List<SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.HoldDetailResultCollectionVO> holdDeatilInfoList)
        {
            DataSet ds = new DataSet();
            try
            {
                // Columns come from CreateDataTable, and each field below is written only if that
                // column exists, so columns left out of the layout are skipped.
                DataTable dt = new DataTable("HoldDetailTable");
                CreateDataTable(dt);
                ds.Tables.Add(dt);

                // A null or empty list still yields a DataSet holding the empty HoldDetailTable.
                if (holdDeatilInfoList == null || holdDeatilInfoList.Count <= 0)
                    return ds;

                DataRow dr;
                for (int i = 0; i < holdDeatilInfoList.Count; i++)
                {
                    SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.HoldDetailResultCollectionVO holdDetail = holdDeatilInfoList[i];
                    dr = dt.NewRow();
                    if (dt.Columns.Contains("HoldNo"))
                        dr["HoldNo"] = holdDetail.HoldNo;
                    if (dt.Columns.Contains("CommodityID"))
                        dr["CommodityID"] = holdDetail.CommodityID;
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        // The commodity name is looked up by CommodityID in the commodity
                        // collection; an unknown ID or a null collection shows "--".
                        if (CommodityCollectionHandle.GetCommodityCollection() != null &&
                            CommodityCollectionHandle.GetCommodityCollection().ContainsKey(holdDetail.CommodityID))
                        {
                            dr["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[holdDetail.CommodityID].CommodityName;
                        }
                        else
                        {
                            dr["CommodityName"] = "--";
                        }
                    }
                    if (dt.Columns.Contains("HoldPrice"))
                        dr["HoldPrice"] = holdDetail.Price;
                    if (dt.Columns.Contains("OpenQty"))
                        dr["OpenQty"] = holdDetail.OpenQty;
                    if (dt.Columns.Contains("HoldQty"))
                        dr["HoldQty"] = holdDetail.HoldQty;
                    if (dt.Columns.Contains("DlvrQty"))
                        dr["DlvrQty"] = holdDetail.DlvrQty;
                    if (dt.Columns.Contains("HoldFunds"))
                        dr["HoldFunds"] = holdDetail.HoldFunds;
                    if (dt.Columns.Contains("HoldTime"))
                        dr["HoldTime"] = holdDetail.HoldTime;
                    if (dt.Columns.Contains("SupplyID"))
                        dr["SupplyID"] = holdDetail.SupplyID;
                    dt.Rows.Add(dr);
                }
                return ds;
            }
            catch (Exception)
            {
                // On an exception the DataSet is returned with whatever rows were added before the
                // failure.
                return ds;
            }
        }
        /// <summary>
        /// 合计
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            // Any total row left from an earlier call is removed first; otherwise it would be
            // counted into the new sums.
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
            // A total row is added only when at least two data rows remain; a single row gets
            // none.
            if (dataView.Count > 1)
            {
                dataView.AllowNew = true;

                long openQty = 0;
                long holdQty = 0;
                long dlvrQty = 0;
                double holdFunds = 0;
                for (int i = 0; i < dataView.Count; i++)
                {
                    // Each value is parsed from its cell text, so an empty or non-numeric cell
                    // throws a FormatException here.
                    openQty += long.Parse(dataView[i].Row["OpenQty"].ToString());
                    holdQty += long.Parse(dataView[i].Row["HoldQty"].ToString());
                    dlvrQty += long.Parse(dataView[i].Row["DlvrQty"].ToString());
                    holdFunds += Double.Parse(dataView[i].Row["HoldFunds"].ToString());
                }
                DataRowView addNew = dataView.AddNew();
                addNew["CommodityID"] = ResourceFields.Totalize;
                // AddNew already counts the new row in the view, hence the minus one: three data
                // rows give a count of four and the label 共3条.
                addNew["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                addNew["OpenQty"] = openQty;
                addNew["HoldQty"] = holdQty;
                addNew["DlvrQty"] = dlvrQty;
                addNew["HoldFunds"] = holdFunds;
            }
        }
        /// <summary>
        /// 改变品种，界面刷新
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler serves all three combo boxes. Setting the partner box's index raises
            // the handler again for that box, which sets this box to the index it already has, so
            // no further event follows.
            ComboBox cb = sender as ComboBox;
            string name = cb.Name;
            if ("cboCommodityID".Equals(name))
            {
                cboCommodityName.SelectedIndex = cb.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(name))
            {
                cboCommodityID.SelectedIndex = cb.SelectedIndex;
            }
            #region 界面显示过滤
            // Unlike FillData, this filter also includes the buy/sell choice, matched against the
            // BuySellText column.
            string str = string.Format("1=1");
            if (cboCommodityID.SelectedIndex > 0)
                str += "and CommodityID='" + cboCommodityID.Text.ToString().Replace("'", "''") + "'";
            if (cboCommodityName.SelectedIndex > 0)
                str += "and CommodityName='" + cboCommodityName.Text.ToString().Replace("'", "''") + "'";
            if (cboBuySell.SelectedIndex > 0)
                str += "and BuySellText='" + cboBuySell.Text.ToString() + "'";
            #endregion
            // Does nothing until FillData has cached a DataSet.
            if (dataSet != null)
            {
                DataTable dt = DataGridViewCommon.DataTableSort(dataSet.Tables["HoldDetailTable"], str, "HoldTime", "Desc");
                if (dt != null)
                {
                    dgvHoldDetail.DataSource = dt.DefaultView;
                    AddTotalRows(dt.DefaultView);
                }
            }
        }
        /// <summary>
        /// 数据查询
        /// </summary>
        internal override void DataQuery()
        {
            // Queries run through the owning form's queryData object; the results come back
            // through FillData.
            this.saleTrade.queryData.HoldDetailQuery();
        }
        internal override void TryDataQuery()
        {
            this.saleTrade.queryData.TryHoldDetailQuery();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Passes the configured button refresh time to the inherited RefreshData.
            RefreshData(Config.ButtonRefreshTime, false);
        }
        //设置列头排序DataGridView的列排序模式属性设置为Programmatic
        private void dgvHoldDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns set to Programmatic sort mode are sorted through SortData; other
            // columns keep the grid's own behaviour.
            if (dgvHoldDetail.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
                this.SortData(e.ColumnIndex);
        }
        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Setting the ID box to index 0 also resets the name box through the selection
            // handler, which then filters the cached data again.
            cboCommodityID.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
        }
    }
}
