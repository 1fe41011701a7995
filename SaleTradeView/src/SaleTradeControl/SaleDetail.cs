/*
 * Shows sale detail records in a grid that can be filtered and sorted, inside the sale trade main
 * form. The constructor hands the grid, column settings and context menu to the base class.
 * InitFilter fills three combo boxes from the commodity collection. FillData turns the received
 * list into the shared dataSet field, then shows it filtered by the combo selections and sorted by
 * SalesTime, newest first. Later combo changes filter that stored dataSet again without a new
 * query, and the ID and name combos are kept on the same index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleTradeView.Handle;
using SaleTradeView.Library;

namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// 销售明细
    /// </summary>
    public partial class SaleDetail : DataQueryAbstract
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mainForm">主界面</param>
        public SaleDetail(SaleTrade mainForm)
        {
            // InitForm below receives dgvSaleDetail, which is only created here, so this call must
            // come first.
            InitializeComponent();
            saleTrade = mainForm;

            InitForm(dgvSaleDetail);

            nodeName = "SaleDetail";

            InitColumnInfo("SaleDetail.ini", "SaleDetail");

            //右键菜单        
            InitContextMenuStrip(contextMenuStripSaleDetail);
        }

        /// <summary>
        /// 角色配色
        /// </summary>
        protected override void SetColor()
        {
            // Applies the role colour scheme from SysColors to the control, the three filter
            // combos and both buttons.
            BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            ForeColor = SYSCommon.Library.SysColors.ForeColor;

            //配色

            ControlColorSet.SetColor(cboBuySell);
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);

            btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            // The pressed colour equals the normal back colour, so only hover gives visible
            // feedback.
            btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;

            btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        protected override void SetControlStyle()
        {
            //缩放
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);
            // Centres the code label vertically in the filter panel. For example, with panel
            // height 28 and label height 12, y = 14 - 6 = 8, which matches the designer layout.
            // The other controls are then aligned to this label through CalculateY.
            lbCommodityID.Location = new System.Drawing.Point(lbCommodityID.Location.X, (pnlFilter.Height) / 2 - lbCommodityID.Height / 2);
            this.cboCommodityID.Location = new System.Drawing.Point(cboCommodityID.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, cboCommodityID.Height));
            this.cboCommodityName.Location = new System.Drawing.Point(cboCommodityName.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, cboCommodityID.Height));
            this.cboBuySell.Location = new System.Drawing.Point(cboBuySell.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, cboBuySell.Height));
            this.btnRefresh.Location = new System.Drawing.Point(btnRefresh.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, btnRefresh.Height));
            this.lbCommodityName.Location = new System.Drawing.Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, lbCommodityName.Height));
            this.lbBuySell.Location = new System.Drawing.Point(lbBuySell.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, lbBuySell.Height));
            this.btnReset.Location = new System.Drawing.Point(btnReset.Location.X, FormStyleConfig.CalculateY(this.lbCommodityID, btnReset.Height));
            // The fillet radius is read from the "SaleTrade" style entry, using its Width, not
            // from this control's own entry.
            btnReset.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
        }

        /// <summary>
        /// 初始化查询条件
        /// </summary>
        public override void InitFilter()
        {
            // Clearing first keeps repeated calls from adding duplicate items.
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            cboBuySell.Items.Clear();

            // Index 0 of every combo is the select-all entry, and the filter code treats index 0
            // as "no condition".
            cboCommodityID.Items.Add(ResourceFields.SelectAll);
            cboCommodityName.Items.Add(ResourceFields.SelectAll);
            cboBuySell.Items.Add(ResourceFields.SelectAll);
            foreach (KeyValuePair<string, SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityResultCollectionVO> commodity in SaleTradeView.Handle.CommodityCollectionHandle.GetCommodityCollection())
            {
                // Only commodities with status 0 are listed. ID and name are added in the same
                // pass, so index i refers to the same commodity in both combos, which the index
                // syncing in the change handler relies on.
                if (commodity.Value.CommodityStatus == 0)
                {
                    cboCommodityID.Items.Add(commodity.Value.CommodityID);
                    cboCommodityName.Items.Add(commodity.Value.CommodityName.ToString());
                }
            }
            // Sale type text SaleType[0] lands at index 1 and SaleType[1] at index 2. Rows get the
            // same text from SalesType, so string comparison in the filter matches.
            cboBuySell.Items.AddRange(new string[] { ResourceFields.SaleType[0], ResourceFields.SaleType[1] });
            // Setting SelectedIndex raises the shared change handler, which filters dataSet again
            // if it already holds data.
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
        }

        /// <summary>绑定数据</summary>
        /// <param name="saleDetailList">销售明细数据</param>
        internal override void FillData(object saleDetailList)
        {
            // A null argument casts to null and yields an empty table; an object of another type
            // throws here.
            List<CommodityHistradedetailQueryResultCollectionVO> holdDeatilInfoList = (List<CommodityHistradedetailQueryResultCollectionVO>)saleDetailList;

            // "1=1" is true for every row, so each chosen condition can be appended without
            // special-casing the first.
            string findstr = string.Format("1=1");

            // A value above 0 means a real commodity was chosen rather than the select-all entry.
            if (cboCommodityID.SelectedIndex > 0)
            {
                findstr = findstr + "and CommodityID='" + cboCommodityID.Text.ToString() + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                findstr = findstr + "and CommodityName='" + cboCommodityName.Text.ToString() + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                findstr = findstr + "and SalesTypeText='" + cboBuySell.Text.ToString() + "'";
            }

            //筛选销售明细
            dataSet = GetHoldDeatilDataSet(holdDeatilInfoList);
            // GetHoldDeatilDataSet always returns an instance, at worst one with an empty table.
            if (dataSet != null)
            {
                // DataTableSort applies the filter expression and orders by SalesTime descending.
                // The result is wrapped in a new DataView for binding.
                DataView dataView = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables["SaleDetailTable"], findstr, "SalesTime", "Desc"));

                dgvSaleDetail.DataSource = dataView;
            }
        }

        /// <summary>
        /// 创建销售明细数据集
        /// </summary>
        /// <param name="holdDeatilInfoList">销售明细数据</param>
        /// <returns></returns>
        private DataSet GetHoldDeatilDataSet(List<CommodityHistradedetailQueryResultCollectionVO> holdDeatilInfoList)
        {
            // Created outside the try so the catch can still return it. After an exception it
            // holds the rows added before the failure.
            DataSet dataSet = new DataSet();
            try
            {
                DataTable dt = new DataTable("SaleDetailTable");
                // Columns come from the base class's column setup. Each field below is written
                // only if that column exists, so the column configuration decides what is filled.
                CreateDataTable(dt);
                dataSet.Tables.Add(dt);

                // A null or empty list gives a table with columns but no rows.
                if (holdDeatilInfoList == null || holdDeatilInfoList.Count <= 0)
                {
                    return dataSet;
                }

                DataRow drow;

                for (int j = 0; j < holdDeatilInfoList.Count; j++)
                {
                    CommodityHistradedetailQueryResultCollectionVO vwHoldDetailInfo = holdDeatilInfoList[j];

                    drow = dt.NewRow();

                    if (dt.Columns.Contains("CommodityID"))
                    {
                        drow["CommodityID"] = vwHoldDetailInfo.CommodityID;
                    }
                    if (dt.Columns.Contains("CommodityName"))
                    {
                        // The name is looked up by ID in the full commodity collection, including
                        // commodities with a status other than 0. Unknown IDs show "--".
                        if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(vwHoldDetailInfo.CommodityID))
                        {
                            drow["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[vwHoldDetailInfo.CommodityID].CommodityName;
                        }
                        else
                        {
                            drow["CommodityName"] = "--";
                        }
                    }
                    if (dt.Columns.Contains("SalesType"))
                    {
                        drow["SalesType"] = vwHoldDetailInfo.SalesType;
                    }
                    if (dt.Columns.Contains("SalesTypeText"))
                    {
                        // SalesType is used as an index into SaleType. A value outside that array
                        // throws, and the catch then returns the rows built so far.
                        drow["SalesTypeText"] = ResourceFields.SaleType[vwHoldDetailInfo.SalesType];
                    }
                    if (dt.Columns.Contains("SalePrice"))
                    {
                        // Source and column names differ here (Price to SalePrice), as they do for
                        // TradeFee to SaleTradeFee.
                        drow["SalePrice"] = vwHoldDetailInfo.Price;
                    }
                    if (dt.Columns.Contains("AverageSaleQty"))
                    {
                        drow["AverageSaleQty"] = vwHoldDetailInfo.AverageSaleQty;
                    }
                    if (dt.Columns.Contains("ResidueQty"))
                    {
                        drow["ResidueQty"] = vwHoldDetailInfo.ResidueQty;
                    }
                    if (dt.Columns.Contains("SalesDeposit"))
                    {
                        drow["SalesDeposit"] = vwHoldDetailInfo.SalesDeposit;
                    }
                    if (dt.Columns.Contains("SalesPayment"))
                    {
                        drow["SalesPayment"] = vwHoldDetailInfo.SalesPayment;
                    }
                    if (dt.Columns.Contains("SaleTradeFee"))
                    {
                        drow["SaleTradeFee"] = vwHoldDetailInfo.TradeFee;
                    }
                    if (dt.Columns.Contains("SalesTime"))
                    {
                        drow["SalesTime"] = vwHoldDetailInfo.SalesTime;
                    }
                    dt.Rows.Add(drow);
                }
                return dataSet;
            }
            catch (Exception)
            {
                return dataSet;
            }
        }

        /// <summary>
        /// One handler for all three combos, as wired in the designer.
        /// </summary>
        private void cboBuySell_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            string name = cbo.Name;
            // Mirrors an ID or name choice onto the other combo. Setting that index raises this
            // handler again from the other combo, so the filter is rebuilt once more.
            if ("cboCommodityID".Equals(name))
            {
                this.cboCommodityName.SelectedIndex = cbo.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(name))
            {
                this.cboCommodityID.SelectedIndex = cbo.SelectedIndex;
            }

            // Builds the same filter expression as FillData. For example, cboBuySell at index 2
            // adds a SalesTypeText condition on SaleType[1].
            string findstr = string.Format("1=1");

            if (cboCommodityID.SelectedIndex > 0)
            {
                findstr = findstr + "and CommodityID='" + cboCommodityID.Text.ToString() + "'";
            }
            if (cboCommodityName.SelectedIndex > 0)
            {
                findstr = findstr + "and CommodityName='" + cboCommodityName.Text.ToString() + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                findstr = findstr + "and SalesTypeText='" + cboBuySell.Text.ToString() + "'";
            }

            //筛选销售明细           
            if (dataSet != null)
            {
                DataTable dt = DataGridViewCommon.DataTableSort(dataSet.Tables["SaleDetailTable"], findstr, "SalesTime", "Desc");
                if (dt != null)
                {
                    // Binds the table's DefaultView, whereas FillData binds a new DataView over
                    // the sorted table.
                    dgvSaleDetail.DataSource = dt.DefaultView;
                }
            }
        }

        /// <summary>
        /// 点击query按钮时调用
        /// </summary>
        internal override void DataQuery()
        {
            // The query itself runs through the main form's queryData object.
            saleTrade.queryData.SaleDetailQuery();
        }

        private void dgvSaleDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns with programmatic sort mode are sorted through the base class's
            // SortData.
            if (dgvSaleDetail.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            //刷新查看
            RefreshData(Config.ButtonRefreshTime, false);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resetting the ID combo also resets the name combo through the index syncing in the
            // change handler. Each change filters the stored data again.
            cboCommodityID.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
        }
    }
}
