/*
 * Turns a list of assignment result objects into a DataTable and shows it in the read-only grid,
 * filtered by commodity code and name. Server results arrive through FillData, which rebuilds the
 * filter text, converts the list with GetData and rebinds. Search and Reset rewrite the shared sql
 * field from the text boxes, then ask for a refresh. MemoryDataQuery rebinds with whatever sql
 * already holds. When a view holds two or more rows, AddTotalRows appends a row that sums the
 * quantity, payment and fee columns.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleTradeView.Handle;
using System.Collections.Generic;

#endregion

namespace SaleTradeView.SaleOperateControl
{
    public partial class SaleRatioAssignQuery : SaleDataQueryAbstract
    {
        /// <summary>
        /// The order matters: InitializeComponent must create the controls before any of them is
        /// stored, coloured or resized.
        /// </summary>
        public SaleRatioAssignQuery(SaleTrade mainForm)
        {
            InitializeComponent();
            // Stores the grid in the inherited currentDgv field so the base class works on this
            // grid.
            currentDgv = dgvRatioAssignQuery;
            saleTrade = mainForm;

            // Sets the inherited node name used by this query.
            nodeName = "SaleRatioAssignQuery";
            
            SetColor();
            DataGridViewCommon.SetDgvStyle(dgvRatioAssignQuery);
            // Loads the column set from the named ini section; GetData later fills only the
            // columns that CreateDataTable puts in the table.
            this.InitColumnInfo("SaleRatioAssignQuery.ini", "SaleRatioAssignQuery");

            // Runs last, after the colours and columns are set, because it repositions controls
            // based on the sizes they end up with.
            SetControlStyle();
        }

        #region 设置控件自适应分辨率

        /// <summary>
        /// 设置控件属性
        /// </summary>
        protected override void SetColor()
        {
            // The theme colours from SysColors replace the colours set in the designer; Search and
            // Reset each get their own button palette.
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            ControlColorSet.SetColor(tbCommodityID);
            ControlColorSet.SetColor(tbCommodityName);

            btnSearch.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            btnSearch.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;

            btnReset.ForeColor = SYSCommon.Library.SysColors.ButtonForeColor;
            btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// 设置控件自适应分辨率
        /// </summary>
        protected override void SetControlStyle()
        {
            // Scales child controls using the style entry looked up by this.Name, which the
            // designer sets to "SaleRatioAssignQuery".
            SaleTradeView.Library.FormStyleConfig.SetSubControlSize(this, SaleTradeView.Library.FormStyleConfig.controlStyleDic[this.Name], SaleTradeView.Library.FormStyleConfig.queryFontScaleX);

            // Centres the first label vertically in the filter bar using integer division. For
            // example, a bar 28 high and a label 17 high give 14 - 8 = 6.
            lbCommodityID.Location = new System.Drawing.Point(lbCommodityID.Location.X, (pnlFilter.Height / 2) - (lbCommodityID.Height / 2));
            // Each later control is placed by CalculateY relative to a control that has already
            // been moved. Changing this order would align a control against a stale position.
            lbCommodityName.Location = new System.Drawing.Point(lbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));

            tbCommodityID.Location = new System.Drawing.Point(tbCommodityID.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
            tbCommodityName.Location = new System.Drawing.Point(tbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));

            btnSearch.Location = new System.Drawing.Point(btnSearch.Location.X, Library.FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new System.Drawing.Point(btnReset.Location.X, Library.FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        #endregion

        /// <summary>
        /// If o is not a List of SaleRatioassignQueryResultCollectionVO, the `as` cast gives null
        /// and the grid is bound to an empty table that still has its columns.
        /// </summary>
        internal override void FillData(object o)
        {
            List<SaleRatioassignQueryResultCollectionVO> resultList = o as List<SaleRatioassignQueryResultCollectionVO>;
            // Rebuilds sql from the current text boxes, so pushed data is shown under the filter
            // the user has typed.
            CreateSql();
            dataTable = GetData(resultList);
            BindingData("AssignID");
        }

        /// <summary>
        /// 根据返回结果集生成数据表；只填 ini 中配置了的列
        /// </summary>
        private DataTable GetData(List<SaleRatioassignQueryResultCollectionVO> resultList)
        {
            DataTable tempDataTable = new DataTable("RatioAssign");
            try
            {
                // Adds the columns before any row is created. Each field below is copied only when
                // its column exists, so a column left out of the table is skipped rather than
                // throwing.
                CreateDataTable(tempDataTable);
                // A null list produces a table with columns but no rows.
                if (resultList != null)
                {
                    DataRow tempDataRow;
                    foreach (SaleRatioassignQueryResultCollectionVO vo in resultList)
                    {
                        tempDataRow = tempDataTable.NewRow();
                        if (tempDataTable.Columns.Contains("AssignID"))
                        {
                            tempDataRow["AssignID"] = vo.AssignID;
                        }
                        if (tempDataTable.Columns.Contains("AssignPlanID"))
                        {
                            tempDataRow["AssignPlanID"] = vo.AssignPlanID;
                        }
                        if (tempDataTable.Columns.Contains("CommodityID"))
                        {
                            tempDataRow["CommodityID"] = vo.CommodityID;
                        }
                        if (tempDataTable.Columns.Contains("CommodityName"))
                        {
                            // Uses the commodity name from the shared commodity collection when
                            // that collection exists and has this CommodityID. Otherwise it falls
                            // back to the name carried in the result object.
                            tempDataRow["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(vo.CommodityID) ? CommodityCollectionHandle.GetCommodityCollection()[vo.CommodityID].CommodityName : vo.CommodityName;
                        }
                        if (tempDataTable.Columns.Contains("RegistDate"))
                        {
                            tempDataRow["RegistDate"] = vo.RegistDate;
                        }
                        if (tempDataTable.Columns.Contains("StartDate"))
                        {
                            tempDataRow["StartDate"] = vo.StartDate;
                        }
                        if (tempDataTable.Columns.Contains("EndDate"))
                        {
                            tempDataRow["EndDate"] = vo.EndDate;
                        }
                        if (tempDataTable.Columns.Contains("RatioPrice"))
                        {
                            tempDataRow["RatioPrice"] = vo.RatioPrice;
                        }
                        if (tempDataTable.Columns.Contains("PlanAssignQty"))
                        {
                            tempDataRow["PlanAssignQty"] = vo.PlanAssignQty;
                        }
                        if (tempDataTable.Columns.Contains("AssignQty"))
                        {
                            tempDataRow["AssignQty"] = vo.AssignQty;
                        }
                        if (tempDataTable.Columns.Contains("PlanAssignPayout"))
                        {
                            tempDataRow["PlanAssignPayout"] = vo.PlanAssignPayout;
                        }
                        if (tempDataTable.Columns.Contains("FrozenAssignPayment"))
                        {
                            tempDataRow["FrozenAssignPayment"] = vo.FrozenAssignPayment;
                        }
                        if (tempDataTable.Columns.Contains("AssignPayment"))
                        {
                            tempDataRow["AssignPayment"] = vo.AssignPayment;
                        }
                        if (tempDataTable.Columns.Contains("PlanAssignFee"))
                        {
                            tempDataRow["PlanAssignFee"] = vo.PlanAssignFee;
                        }
                        if (tempDataTable.Columns.Contains("FrozenAssignFee"))
                        {
                            tempDataRow["FrozenAssignFee"] = vo.FrozenAssignFee;
                        }
                        if (tempDataTable.Columns.Contains("AssignFee"))
                        {
                            tempDataRow["AssignFee"] = vo.AssignFee;
                        }
                        if (tempDataTable.Columns.Contains("CreateTime"))
                        {
                            tempDataRow["CreateTime"] = vo.CreateTime;
                        }
                        tempDataTable.Rows.Add(tempDataRow);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is only logged. The table is still returned, holding its columns
                // and whatever rows were added before the failure.
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("比例配货数据集生成datatable出错：" + ex.Message);
            }
            return tempDataTable;
        }

        /// <summary>
        /// 两行以上时加合计行
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            // With zero or one row there is nothing to total, so the view is left unchanged.
            if (dataView == null || dataView.Count <= 1)
            {
                return;
            }
            try
            {
                // DataView.AddNew throws unless AllowNew is true.
                dataView.AllowNew = true;
                long sumPlanAssignQty = 0;
                long sumAssignQty = 0;
                double sumAssignPayment = 0;
                double sumAssignFee = 0;
                // Every row is parsed from its string form. An empty or non-numeric cell, or a
                // missing column, throws before AddNew runs, so no partial total row is added and
                // the error is logged.
                for (int i = 0; i < dataView.Count; i++)
                {
                    sumPlanAssignQty += long.Parse(dataView[i].Row["PlanAssignQty"].ToString());
                    sumAssignQty += long.Parse(dataView[i].Row["AssignQty"].ToString());
                    sumAssignPayment += double.Parse(dataView[i].Row["AssignPayment"].ToString());
                    sumAssignFee += double.Parse(dataView[i].Row["AssignFee"].ToString());
                }
                // The new row is inside the view during the edit, so dataView.Count already
                // includes it. For example, 3 data rows give Count 4, and the label reads "共3条".
                DataRowView tempDataRowView = dataView.AddNew();
                tempDataRowView["CommodityID"] = SaleTradeView.Library.ResourceFields.Totalize;
                tempDataRowView["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                tempDataRowView["PlanAssignQty"] = sumPlanAssignQty;
                tempDataRowView["AssignQty"] = sumAssignQty;
                tempDataRowView["AssignPayment"] = sumAssignPayment;
                tempDataRowView["AssignFee"] = sumAssignFee;
                // EndEdit commits the pending row to the view. Columns not assigned above stay
                // empty in the total row.
                tempDataRowView.EndEdit();
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("比例配货添加合计行出错： " + ex.Message);
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        internal override void DataQuery()
        {
            // Forwards the query to the main form's query object, which is the form passed into
            // the constructor.
            saleTrade.queryData.SaleRatioAssignQuery();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Captures the filter before the refresh so the refresh uses the values currently
            // typed.
            CreateSql();

            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 根据输入条件生成sql
        /// </summary>
        private void CreateSql()
        {
            // "1=1" gives the conditions a base to which each non-empty box can append an " and
            // ..." clause. With both boxes empty, the filter stays "1=1".
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Doubling each single quote keeps the typed text inside the quoted literal. For
                // example, a'b becomes 'a''b'. Matching is by exact equality, not by partial text.
                sql += string.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }

        /// <summary>
        /// 以当前数据集筛选数据
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Does not call CreateSql, so text edited since the last Search or Reset does not
            // apply here.
            BindingData("AssignID");
        }

        /// <summary>
        /// 重置查询条件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            tbCommodityID.Text = string.Empty;
            tbCommodityName.Text = string.Empty;

            // Gives the same result as CreateSql with both boxes empty, without reading the boxes.
            sql = "1=1";

            ButtonRefreshData(Config.ButtonRefreshTime);
        }
    }
}
