/*
 * Shows purchase trade results in a grid, filtered by commodity code and commodity name. FillData
 * takes the result list, rebuilds the `sql` condition from the two text boxes, turns the list into
 * a DataTable with GetData, and binds it with BindingData("TradeNo"). The search and reset buttons
 * rewrite `sql` and then call ButtonRefreshData. MemoryDataQuery rebinds the `dataTable` that is
 * already held. All of these share `sql`, `dataTable`, `currentDgv` and `saleTrade`, which the
 * class inherits rather than declares.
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
    public partial class SalePurchaseTradeQuery : SaleDataQueryAbstract
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates dgvPurchaseTradeQuery and sets
        /// this.Name. currentDgv and SetControlStyle both depend on those values.
        /// </summary>
        public SalePurchaseTradeQuery(SaleTrade mainForm)
        {
            InitializeComponent();
            currentDgv = dgvPurchaseTradeQuery;
            saleTrade = mainForm;

            nodeName = "SalePurchaseTradeQuery";
            
            SetColor();
            DataGridViewCommon.SetDgvStyle(dgvPurchaseTradeQuery);
            // The column setup here decides which columns CreateDataTable creates later. GetData
            // fills only the columns that exist.
            this.InitColumnInfo("SalePurchaseTradeQuery.ini", "SalePurchaseTradeQuery");

            SetControlStyle();
        }

        #region 设置控件自适应分辨率

        /// <summary>
        /// 设置控件属性
        /// </summary>
        protected override void SetColor()
        {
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
            // Sizes are scaled first, keyed by the Name that InitializeComponent set. The Y
            // positions below are computed from the scaled heights, so they have to come after
            // this call.
            SaleTradeView.Library.FormStyleConfig.SetSubControlSize(this, SaleTradeView.Library.FormStyleConfig.controlStyleDic[this.Name], SaleTradeView.Library.FormStyleConfig.queryFontScaleX);

            // Centers the code label vertically in the filter panel. For example, a panel height
            // of 28 and a label height of 17 give 14 - 8 = 6, using integer division.
            lbCommodityID.Location = new System.Drawing.Point(lbCommodityID.Location.X, (pnlFilter.Height / 2) - (lbCommodityID.Height / 2));
            // Each control below is placed relative to the one before it: name label from code
            // label, code box from code label, name box from name label, search button from name
            // box, reset button from search button. Moving an earlier control shifts every later
            // one in the chain.
            lbCommodityName.Location = new System.Drawing.Point(lbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));

            tbCommodityID.Location = new System.Drawing.Point(tbCommodityID.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
            tbCommodityName.Location = new System.Drawing.Point(tbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));

            btnSearch.Location = new System.Drawing.Point(btnSearch.Location.X, Library.FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new System.Drawing.Point(btnReset.Location.X, Library.FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        #endregion

        internal override void FillData(object o)
        {
            // If o is not this list type, `as` gives null. GetData then returns a table with
            // columns but no rows.
            List<SalePurchasetradeQueryResultCollectionVO> resultList = o as List<SalePurchasetradeQueryResultCollectionVO>;
            // The condition is rebuilt from the current text box contents on every fill, not only
            // when a button is clicked.
            CreateSql();
            dataTable = GetData(resultList);
            BindingData("TradeNo");
        }

        /// <summary>
        /// 根据返回结果集生成数据表；只填 ini 中配置了的列
        /// </summary>
        private DataTable GetData(List<SalePurchasetradeQueryResultCollectionVO> resultList)
        {
            DataTable tempDataTable = new DataTable("PurchaseTrade");
            try
            {
                // Columns are created before the loop, so each Contains check reflects the
                // configured column set.
                CreateDataTable(tempDataTable);
                if (resultList != null)
                {
                    DataRow tempDataRow;
                    foreach (SalePurchasetradeQueryResultCollectionVO vo in resultList)
                    {
                        tempDataRow = tempDataTable.NewRow();
                        if (tempDataTable.Columns.Contains("TradeNo"))
                        {
                            tempDataRow["TradeNo"] = vo.TradeNo;
                        }
                        if (tempDataTable.Columns.Contains("PurchaseID"))
                        {
                            tempDataRow["PurchaseID"] = vo.PurchaseID;
                        }
                        if (tempDataTable.Columns.Contains("CommodityID"))
                        {
                            tempDataRow["CommodityID"] = vo.CommodityID;
                        }
                        if (tempDataTable.Columns.Contains("CommodityName"))
                        {
                            // Uses the commodity name from the commodity collection, keyed by
                            // CommodityID. If that collection is null or lacks the key, it falls
                            // back to the name carried in the result.
                            tempDataRow["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(vo.CommodityID) ? CommodityCollectionHandle.GetCommodityCollection()[vo.CommodityID].CommodityName : vo.CommodityName;
                        }
                        if (tempDataTable.Columns.Contains("StartDate"))
                        {
                            tempDataRow["StartDate"] = vo.StartDate;
                        }
                        if (tempDataTable.Columns.Contains("EndDate"))
                        {
                            tempDataRow["EndDate"] = vo.EndDate;
                        }
                        if (tempDataTable.Columns.Contains("TradePrice"))
                        {
                            tempDataRow["TradePrice"] = vo.TradePrice;
                        }
                        if (tempDataTable.Columns.Contains("TradeQuantity"))
                        {
                            tempDataRow["TradeQuantity"] = vo.TradeQuantity;
                        }
                        if (tempDataTable.Columns.Contains("Payment"))
                        {
                            tempDataRow["Payment"] = vo.Payment;
                        }
                        if (tempDataTable.Columns.Contains("Fee"))
                        {
                            tempDataRow["Fee"] = vo.Fee;
                        }
                        if (tempDataTable.Columns.Contains("TradeTime"))
                        {
                            tempDataRow["TradeTime"] = vo.TradeTime;
                        }
                        tempDataTable.Rows.Add(tempDataRow);
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure, the method logs the error and returns the rows added up to that
                // point. The row being built when the error happened is not included.
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("认购成交数据集生成datatable出错：" + ex.Message);
            }
            return tempDataTable;
        }

        /// <summary>
        /// 两行以上时加合计行
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            // With zero or one row, no total row is added. A total over one row would only repeat
            // that row.
            if (dataView == null || dataView.Count <= 1)
            {
                return;
            }
            try
            {
                // AddNew below needs AllowNew to be true.
                dataView.AllowNew = true;
                long sumTradeQuantity = 0;
                double sumPayment = 0;
                double sumFee = 0;
                for (int i = 0; i < dataView.Count; i++)
                {
                    // Values are parsed from their string form. An empty cell, or a missing
                    // TradeQuantity, Payment or Fee column, throws. The catch then logs the error,
                    // and no total row is added.
                    sumTradeQuantity += long.Parse(dataView[i].Row["TradeQuantity"].ToString());
                    sumPayment += double.Parse(dataView[i].Row["Payment"].ToString());
                    sumFee += double.Parse(dataView[i].Row["Fee"].ToString());
                }
                DataRowView tempDataRowView = dataView.AddNew();
                tempDataRowView["CommodityID"] = SaleTradeView.Library.ResourceFields.Totalize;
                // After AddNew, Count includes the new row, so 1 is subtracted. For example, 3
                // data rows give a Count of 4, and the text reads "共3条".
                tempDataRowView["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                tempDataRowView["TradeQuantity"] = sumTradeQuantity;
                tempDataRowView["Payment"] = sumPayment;
                tempDataRowView["Fee"] = sumFee;
                // EndEdit commits the new row to the view's table, so the row is shown along with
                // the data rows.
                tempDataRowView.EndEdit();
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("认购成交添加合计行出错： " + ex.Message);
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        internal override void DataQuery()
        {
            // Only passes the request to the main form's query object. This control does not fetch
            // anything itself.
            saleTrade.queryData.SalePurchaseTradeQuery();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The condition is rebuilt before the refresh, so the refresh uses what is typed in
            // the boxes right now.
            CreateSql();

            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 根据输入条件生成sql
        /// </summary>
        private void CreateSql()
        {
            // Starts from the always-true "1=1", so each condition can be appended with " and ".
            // If both boxes are empty, the condition matches every row.
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Single quotes are doubled so input text stays inside the quoted literal. For
                // example, A'B becomes CommodityID='A''B'. The match is on equality, not on a
                // pattern.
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
            // Rebinds the held table with whatever `sql` currently holds. Text typed in the boxes
            // but not yet searched does not take effect here.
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

            // Matches what CreateSql would produce once both boxes are empty.
            sql = "1=1";

            ButtonRefreshData(Config.ButtonRefreshTime);
        }
    }
}
