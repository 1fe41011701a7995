/*
 * Shows the ratio-allocation trade results in a read-only grid with a commodity-code and
 * commodity-name filter. Query results arrive through FillData as a list of result objects, are
 * copied into a DataTable whose columns come from the column setup loaded in the constructor, and
 * are then bound under the filter string held in the inherited sql field. The search and reset
 * buttons rebuild that filter and request a refresh, while MemoryDataQuery re-binds the table
 * already held. AddTotalRows appends one summary row holding the quantity, payment and fee sums.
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
    public partial class SaleRatioTradeQuery : SaleDataQueryAbstract
    {
        /// <summary>
        /// Wires the designer grid and the owning trade form into the base-class fields before any
        /// styling or column setup, because those later steps work on currentDgv and the window.
        /// </summary>
        public SaleRatioTradeQuery(SaleTrade mainForm)
        {
            InitializeComponent();
            currentDgv = dgvRatioTradeQuery;
            saleTrade = mainForm;

            // The node name and the column file below use the spelling "SaleRadiotradeQuery" as it
            // stands, so they must keep matching it.
            nodeName = "SaleRadiotradeQuery";
            
            SetColor();
            DataGridViewCommon.SetDgvStyle(dgvRatioTradeQuery);
            this.InitColumnInfo("SaleRadiotradeQuery.ini", "SaleRadiotradeQuery");

            // Runs after the column setup, once the filter panel has its final contents, so the
            // positions it computes rest on settled sizes.
            SetControlStyle();
        }

        #region 设置控件自适应分辨率

        /// <summary>
        /// 设置控件属性
        /// </summary>
        protected override void SetColor()
        {
            // Overrides the designer colours with the shared system palette; the search and reset
            // buttons take their hover and pressed colours from separate palette entries.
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
            // Scales the child controls using the style entry found under this control's Name,
            // which the designer sets to "SaleRatioTradeQuery".
            SaleTradeView.Library.FormStyleConfig.SetSubControlSize(this, SaleTradeView.Library.FormStyleConfig.controlStyleDic[this.Name], SaleTradeView.Library.FormStyleConfig.queryFontScaleX);

            // Centres the code label vertically in the filter panel: with a panel height of 28 and
            // a label height of 17, Y becomes 14 - 8 = 6 through integer division.
            lbCommodityID.Location = new System.Drawing.Point(lbCommodityID.Location.X, (pnlFilter.Height / 2) - (lbCommodityID.Height / 2));
            // Every control after the first takes its Y from the control placed just before it, so
            // the order of these assignments matters: each reads a location that has already been
            // adjusted.
            lbCommodityName.Location = new System.Drawing.Point(lbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));

            tbCommodityID.Location = new System.Drawing.Point(tbCommodityID.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
            tbCommodityName.Location = new System.Drawing.Point(tbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));

            btnSearch.Location = new System.Drawing.Point(btnSearch.Location.X, Library.FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new System.Drawing.Point(btnReset.Location.X, Library.FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        #endregion

        internal override void FillData(object o)
        {
            // The "as" cast yields null when o is not the expected list, and GetSaleRatioTradeData
            // then returns a table with no rows.
            List<SaleRadiotradeQueryResultCollectionVO> resultList = o as List<SaleRadiotradeQueryResultCollectionVO>;
            // Rebuilds the filter from the text boxes before binding, so newly arrived data is
            // shown under the current search conditions.
            CreateSql();
            dataTable = GetSaleRatioTradeData(resultList);
            BindingData("TradeNo");
        }

        /// <summary>
        /// 根据返回结果集生成数据表
        /// </summary>
        /// <param name="resultList"></param>
        /// <returns></returns>
        private DataTable GetSaleRatioTradeData(List<SaleRadiotradeQueryResultCollectionVO> resultList)
        {
            // CreateDataTable fills in the columns, and each field is copied only when its column
            // exists, so the column setup decides which values land in the table.
            DataTable tempDataTable = new DataTable("RatioTrade");

            try
            {
                CreateDataTable(tempDataTable);

                if (resultList != null && resultList.Count > 0)
                {
                    DataRow tempDataRow;
                    foreach (SaleRadiotradeQueryResultCollectionVO saleRadiotradeQueryResultCollectionVO in resultList)
                    {
                        tempDataRow = tempDataTable.NewRow();
                        if (tempDataTable.Columns.Contains("TradeNo"))
                        {
                            tempDataRow["TradeNo"] = saleRadiotradeQueryResultCollectionVO.TradeNo;
                        }
                        if (tempDataTable.Columns.Contains("AssignID"))
                        {
                            tempDataRow["AssignID"] = saleRadiotradeQueryResultCollectionVO.AssignID;
                        }
                        if (tempDataTable.Columns.Contains("AssignPlanID"))
                        {
                            tempDataRow["AssignPlanID"] = saleRadiotradeQueryResultCollectionVO.AssignPlanID;
                        }
                        if (tempDataTable.Columns.Contains("CommodityID"))
                        {
                            tempDataRow["CommodityID"] = saleRadiotradeQueryResultCollectionVO.CommodityID;
                        }
                        if (tempDataTable.Columns.Contains("CommodityName"))
                        {
                            // Takes the display name from the shared commodity collection by
                            // CommodityID; when the collection is null or holds no such ID, the
                            // cell shows "--".
                            if (CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(saleRadiotradeQueryResultCollectionVO.CommodityID))
                            {
                                tempDataRow["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[saleRadiotradeQueryResultCollectionVO.CommodityID].CommodityName;
                            }
                            else
                            {
                                tempDataRow["CommodityName"] = "--";
                            }
                        }
                        if (tempDataTable.Columns.Contains("RegistDate"))
                        {
                            tempDataRow["RegistDate"] = saleRadiotradeQueryResultCollectionVO.RegistDate;
                        }
                        if (tempDataTable.Columns.Contains("RadioStartDate"))
                        {
                            // The start date, end date, price and quantity columns are named
                            // differently from the result fields they take their values from.
                            tempDataRow["RadioStartDate"] = saleRadiotradeQueryResultCollectionVO.StartDate;
                        }
                        if (tempDataTable.Columns.Contains("RadioEndDate"))
                        {
                            tempDataRow["RadioEndDate"] = saleRadiotradeQueryResultCollectionVO.EndDate;
                        }
                        if (tempDataTable.Columns.Contains("RationPrice"))
                        {
                            tempDataRow["RationPrice"] = saleRadiotradeQueryResultCollectionVO.TradePrice;
                        }
                        if (tempDataTable.Columns.Contains("RationQuantity"))
                        {
                            tempDataRow["RationQuantity"] = saleRadiotradeQueryResultCollectionVO.TradeQuantity;
                        }
                        if (tempDataTable.Columns.Contains("Payment"))
                        {
                            tempDataRow["Payment"] = saleRadiotradeQueryResultCollectionVO.Payment;
                        }
                        if (tempDataTable.Columns.Contains("Fee"))
                        {
                            tempDataRow["Fee"] = saleRadiotradeQueryResultCollectionVO.Fee;
                        }
                        if (tempDataTable.Columns.Contains("TradeTime"))
                        {
                            tempDataRow["TradeTime"] = saleRadiotradeQueryResultCollectionVO.TradeTime;
                        }
                        if (tempDataTable.Columns.Contains("BSFlag"))
                        {
                            // The numeric buy/sell flag is used as an index into the shared
                            // buy/sell text table, so it must fall inside that table's range.
                            tempDataRow["BSFlag"] = SaleTradeView.Library.ResourceFields.BuySell[(int)saleRadiotradeQueryResultCollectionVO.BSFlag];
                        }
                        if (tempDataTable.Columns.Contains("TradeDate"))
                        {
                            tempDataRow["TradeDate"] = saleRadiotradeQueryResultCollectionVO.TradeDate;
                        }

                        tempDataTable.Rows.Add(tempDataRow);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged, and the table is returned with the rows added up to
                // that point.
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error(
                    "比例配货成交数据集生成datatable出错：" + ex.Message);
            }
            return tempDataTable;
        }

        /// <summary>
        /// 显示合计行内容 
        /// </summary>
        /// <param name="dataView">数据集</param>
        protected override void AddTotalRows(DataView dataView)
        {
            // A view holding one row or none gets no total row.
            if (dataView == null || dataView.Count <= 1)
            {
                return;
            }
            try
            {
                // A total row left over from an earlier call is removed before summing, so it is
                // not counted into the new totals.
                if (dataView[dataView.Count - 1].Row["CommodityID"] == (object)SaleTradeView.Library.ResourceFields.Totalize)
                {
                    dataView.AllowDelete = true;
                    dataView.Delete(dataView.Count - 1);
                }

                // Checked again after the removal: if only the old total and one data row were
                // present, a single row is left and no total is added.
                if (dataView.Count > 1)
                {
                    dataView.AllowNew = true;

                    long tempTradeNum = 0;
                    double tempTotalPrice = 0;
                    double tempTotalCost = 0;

                    for (int i = 0; i < dataView.Count; i++)
                    {
                        // Summing parses each cell's text, so an empty or non-numeric cell throws
                        // and the catch below abandons the total row.
                        tempTradeNum += long.Parse(dataView[i].Row["RationQuantity"].ToString());
                        tempTotalPrice += double.Parse(dataView[i].Row["Payment"].ToString());
                        tempTotalCost += double.Parse(dataView[i].Row["Fee"].ToString());
                    }

                    // The new row already counts in dataView.Count, so Count - 1 is the number of
                    // data rows: with three rows holding quantities 10, 20 and 30, the total row
                    // shows 60 and the label "共3条".
                    DataRowView tempDataRowView = dataView.AddNew();
                    tempDataRowView["CommodityID"] = SaleTradeView.Library.ResourceFields.Totalize;
                    tempDataRowView["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                    tempDataRowView["RationQuantity"] = tempTradeNum;
                    tempDataRowView["Payment"] = tempTotalPrice;
                    tempDataRowView["Fee"] = tempTotalCost;
                }
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error(
                    "比例配货成交查询添加合计行出错： " + ex.Message);
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        internal override void DataQuery()
        {
            // Fetching is handed to the owning form's query object; the results come back into
            // this control through FillData.
            saleTrade.queryData.SaleRatioTradeQuery();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt before the refresh, so the refresh runs with the conditions
            // now in the text boxes.
            CreateSql();

            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 根据输入条件生成sql
        /// </summary>
        private void CreateSql()
        {
            // "1=1" is always true, so each condition can be appended with " and " whether or not
            // an earlier one exists; with both boxes empty, no row is filtered out.
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Doubling each single quote keeps the typed text inside the quoted literal; for
                // example, an input of A'B becomes CommodityID='A''B'.
                sql += string.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                // Name matching is exact equality on the display name that GetSaleRatioTradeData
                // wrote into the table, including the "--" used for unknown commodities.
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }

        /// <summary>
        /// 以当前数据集筛选数据
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Binds the data already held again without building a new filter, so it keeps the sql
            // last set by a search, reset or FillData.
            BindingData("TradeNo");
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

            // Setting the filter straight to "1=1" gives the same result that CreateSql would
            // produce from the two boxes just cleared.
            sql = "1=1";

            ButtonRefreshData(Config.ButtonRefreshTime);
        }
    }
}
