/*
 * Shows a commodity sale record grid with a filter bar for commodity code and name. DataQuery asks
 * the main form to run the sale record query, and FillData takes a list of result objects, turns
 * it into the cached dataSet through GetDataSet and binds a filtered, sorted DataView to the grid.
 * The two filter combo boxes are filled by InitFilter with matching indices and kept in lockstep
 * by one shared handler. Changing either combo, or pressing reset, rebuilds the view from the
 * cached dataSet through GetFilterSql without querying again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OwnDrawControl;
using SaleTradeView.Library;
using SaleService;
using SaleResultCollectionVO = SaleProtocol.Zenvovel.VO.SaleResultCollectionVO;
using SaleTradeView.Handle;

namespace SaleTradeView.SaleTradeControl
{
    public partial class SaleRecord : DataQueryAbstract
    {
        public SaleRecord(SaleTrade mainForm)
        {
            // The designer controls must exist before the base-class setup below receives the grid
            // and context menu.
            InitializeComponent();

            this.saleTrade = mainForm;
            InitForm(dgvSaleRecord);

            this.nodeName = "SaleRecord";
            // Column layout is read from the SaleRecord section of SaleRecord.ini; nodeName is set
            // just before this call.
            InitColumnInfo("SaleRecord.ini", "SaleRecord");
            InitContextMenuStrip(cmsSaleRecord);
        }

        /// <summary>
        /// 设置控件颜色
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);
            lbCommodityID.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            lbCommodityName.ForeColor = SYSCommon.Library.SysColors.ForeColor;

            //查询按钮
            btnRefresh.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnRefresh.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnRefresh.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            btnRefresh.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;

            //重置按钮
            btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        protected override void SetControlStyle()
        {
            // Control sizes are scaled first from this control's style entry, so the Y positions
            // below use the new heights.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name],FormStyleConfig.queryFontScaleX);

            // Every control's Y is computed from lbCommodityID and that control's own height,
            // which keeps the row of filter controls on the label's line.
            this.cboCommodityID.Location = new Point(cboCommodityID.Location.X,
                    FormStyleConfig.CalculateY(lbCommodityID, cboCommodityID.Height));

            this.cboCommodityName.Location = new Point(cboCommodityName.Location.X,
                    FormStyleConfig.CalculateY(lbCommodityID, cboCommodityName.Height));

            this.btnRefresh.Location = new Point(btnRefresh.Location.X,
                    FormStyleConfig.CalculateY(lbCommodityID, btnRefresh.Height));
            // Both buttons take their corner radius from the shared SaleTrade style entry rather
            // than this control's entry.
            btnRefresh.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;

            this.btnReset.Location = new Point(btnReset.Location.X,
                    FormStyleConfig.CalculateY(lbCommodityID, btnReset.Height));
            btnReset.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
        }

        /// <summary>
        /// 初始化查询条件
        /// </summary>
        public override void InitFilter()
        {
            // Both lists are rebuilt in parallel so that index i in the code combo and index i in
            // the name combo always refer to the same commodity.
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            // Index 0 is the select-all entry; GetFilterSql treats index 0 as no filter for that
            // field.
            cboCommodityID.Items.Add(ResourceFields.SelectAll);
            cboCommodityName.Items.Add(ResourceFields.SelectAll);

            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().Count > 0)
            {
                foreach (KeyValuePair<string, SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityResultCollectionVO> pair in CommodityCollectionHandle.GetCommodityCollection())
                {
                    // Only commodities whose status is 0 are offered; with a null or empty
                    // collection the lists hold just the select-all entry.
                    if (pair.Value.CommodityStatus == 0)
                    {
                        cboCommodityID.Items.Add(pair.Key.ToString());
                        cboCommodityName.Items.Add(pair.Value.CommodityName.ToString());
                    }
                }
            }

            // Resetting to index 0 can raise SelectedIndexChanged, which syncs the other combo and
            // reapplies the filter.
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
        }

        /// <summary>
        /// 获得过滤条件
        /// </summary>
        /// <returns></returns>
        public string GetFilterSql()
        {
            // The always-true " 1=1 " start lets each condition be appended with a leading "and"
            // whether or not an earlier one was added.
            string strFilter = " 1=1 ";
            if (cboCommodityID.SelectedIndex > 0)
            {
                // Single quotes are doubled for the filter expression; for example a code A'1
                // yields " 1=1  and CommodityID = 'A''1'".
                strFilter = strFilter + " and CommodityID = '" + cboCommodityID.Text.Replace("'", "''") + "'";
            }

            if (cboCommodityName.SelectedIndex > 0)
            {
                strFilter = strFilter + " and CommodityName = '" + cboCommodityName.Text.Replace("'", "''") + "'";
            }
            return strFilter;
        }

        internal override void FillData(object o)
        {
            // The argument must be a list of CommodityHistradeQueryResultCollectionVO; any other
            // type makes this cast throw before the try block.
            List<SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradeQueryResultCollectionVO> saleRecordInfo = (List<SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradeQueryResultCollectionVO>)o;
            string strFilter = GetFilterSql();
            try
            {
                dataSet = GetDataSet(saleRecordInfo);
                if (dataSet != null)
                {
                    // Rows are filtered by the current combo selection and sorted by CommodityID
                    // in defaultSort order.
                    DataView dataView = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables["SaleRecordTable"],
                        strFilter, "CommodityID", defaultSort));
                    dgvSaleRecord.DataSource = dataView;
                }
            }
            catch (Exception ex)
            {
                // On failure only the stack trace is logged and the grid keeps its previous data
                // source.
                SaleMemoryData.GetInstance().SaleLogger.Error("填充销售记录数据出错" + ex.StackTrace.ToString());
            }
        }
        /// <summary>
        ///获取查询数据表
        /// </summary>
        /// <param name="holdInfoList"></param>
        /// <returns></returns>
        private DataSet GetDataSet(List<SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradeQueryResultCollectionVO> holdInfoList)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("SaleRecordTable");
            CreateDataTable(dt);
            ds.Tables.Add(dt);

            // A null or empty list still yields a dataset holding the empty SaleRecordTable with
            // its columns, so binding shows an empty grid.
            if (holdInfoList == null || holdInfoList.Count <= 0)
            {
                return ds;
            }

            foreach (SaleResultCollectionVO.SaleTradeResultCollectionVO.CommodityHistradeQueryResultCollectionVO data in holdInfoList)
            {
                DataRow row = dt.NewRow();
                // Each value is written only if CreateDataTable added that column, so the
                // configured column set decides which fields appear.
                if (dt.Columns.Contains("CommodityID"))
                {
                    row["CommodityID"] = data.CommodityID;
                }
                if (dt.Columns.Contains("CommodityName"))
                {
                    // The name comes from the shared commodity collection by code; a code not
                    // found there, or a missing collection, shows "--".
                    if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(data.CommodityID))
                    {
                        row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[data.CommodityID].CommodityName;
                    }
                    else
                    {
                        row["CommodityName"] = "--";
                    }
                }
                if (dt.Columns.Contains("AverageSalePrice"))
                {
                    row["AverageSalePrice"] = data.AverageSalePrice;
                }
                if (dt.Columns.Contains("AverageSaleQty"))
                {
                    row["AverageSaleQty"] = data.AverageSaleQty;
                }
                if (dt.Columns.Contains("FreezeQty"))
                {
                    row["FreezeQty"] = data.FreezeQty;
                }
                if (dt.Columns.Contains("PositionMargin"))
                {
                    row["PositionMargin"] = data.PositionMargin;
                }
                if (dt.Columns.Contains("AverageSaleProfitLoss"))
                {
                    row["AverageSaleProfitLoss"] = data.AverageSaleProfitLoss;
                }
                dt.Rows.Add(row);
            }

            return ds;
        }

        private void cboCommodityID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code and name combos share this handler, so the sender's Name decides which
            // partner combo to sync.
            ComboBox cb = sender as ComboBox;
            string cbName = cb.Name;
            if ("cboCommodityID".Equals(cbName))
            {
                // Setting the partner's index raises this handler again for the partner, which
                // sets this combo back to the index it already holds.
                cboCommodityName.SelectedIndex = cb.SelectedIndex;
            }
            else if ("cboCommodityName".Equals(cbName))
            {
                cboCommodityID.SelectedIndex = cb.SelectedIndex;
            }

            //按品种代码倒排
            string strFilter = GetFilterSql();
            if (dataSet != null)
            {
                // Unlike FillData, this rebuild sorts by CommodityID in fixed "Desc" order and
                // reuses the cached dataSet without a new query.
                DataView dataView = new DataView(DataGridViewCommon.DataTableSort(dataSet.Tables["SaleRecordTable"],
                    strFilter, "CommodityID", "Desc"));
                dgvSaleRecord.DataSource = dataView;
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        internal override void DataQuery()
        {
            // The query itself runs through the main form's queryData object.
            saleTrade.queryData.SaleRecordQuery();
        }

        private void dgvSaleRecord_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //只有程序可排序
            if (dgvSaleRecord.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }
        /// <summary>
        /// 刷新按钮入口方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The refresh goes through the base class helper with the configured
            // ButtonRefreshTime.
            this.ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Only the code combo is reset; the shared handler then moves the name combo to index
            // 0 and reapplies the empty filter.
            cboCommodityID.SelectedIndex = 0;
        }
    }
}
