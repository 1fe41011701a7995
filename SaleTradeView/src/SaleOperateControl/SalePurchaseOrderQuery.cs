/*
 * Shows the user's purchase requests in a grid, lets the user filter them by commodity code or
 * name, and lets them cancel a request that can still be cancelled. DataQuery asks
 * saleTrade.queryData for the records. FillData then receives the result list, builds a DataTable
 * from it and binds it under the inherited filter string sql, keyed by PurchaseID. Search and
 * reset rebuild sql and refresh. Clicking the last grid column on an eligible row asks for
 * confirmation and sends an asynchronous cancel request. Its reply is marshalled to the UI
 * context, reported to the user, and followed by a fresh DataQuery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService;
using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon;
using SYSCommon.Library;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace SaleTradeView.SaleOperateControl
{
    /// <summary>
    ///     订购申请单
    /// </summary>
    public partial class SalePurchaseOrderQuery : SaleDataQueryAbstract
    {
        /// <summary>
        ///     订购撤销服务
        /// </summary>
        private SaleDeletepurchaseService saleDeletepurchaseService;

        /// <summary>
        ///     初始化基类
        /// </summary>
        public SalePurchaseOrderQuery(SaleTrade trade)
        {
            // Must run first, because every later step here touches the designer-created controls.
            InitializeComponent();
            saleTrade = trade;
            // The base class and dgv_CellMouseLeave work through currentDgv, so it has to point at
            // this grid before any event fires.
            currentDgv = dgvPurchaseOrderQuery;
            nodeName = "SalePurchaseorderQuery";
            SetColor();
            DataGridViewCommon.SetDgvStyle(dgvPurchaseOrderQuery);
            // The grid's columns come from this configuration file, which is why
            // GetSalePurchaseOrderData checks each column before writing to it.
            InitColumnInfo("SalePurchaseorderQuery.ini", "SalePurchaseorderQuery");
            // Runs last so that positions are calculated from the colours, fonts and sizes already
            // applied above.
            SetControlStyle();
        }

        /// <summary>
        ///     设置颜色
        /// </summary>
        protected override void SetColor()
        {
            BackColor = SysColors.IssueDgvBackColor;
            ForeColor = SysColors.ForeColor;
            ControlColorSet.SetColor(tbCommodityID);
            ControlColorSet.SetColor(tbCommodityName);

            btnSearch.ForeColor = SysColors.ButtonForeColor;
            btnSearch.BackColor = SysColors.SelectButtonBackColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnSearch.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;

            btnReset.ForeColor = SysColors.ButtonForeColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        ///     设置控件的大小和位置
        /// </summary>
        protected override void SetControlStyle()
        {
            // Scales all child controls by this control's Name entry in controlStyleDic, then sets
            // each control's Y from its left-hand neighbour through CalculateY.
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name],
                FormStyleConfig.queryFontScaleX);
            // Centres the label vertically with integer division; for example, a 40-pixel panel
            // and a 17-pixel label give 40/2 - 17/2 = 20 - 8 = 12.
            lbCommodityID.Location = new Point(lbCommodityID.Location.X,
                pnlFilter.Height/2 - lbCommodityID.Height/2);
            lbCommodityName.Location = new Point(lbCommodityName.Location.X,
                FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            tbCommodityID.Location = new Point(tbCommodityID.Location.X,
                FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
            tbCommodityName.Location = new Point(tbCommodityName.Location.X,
                FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));
            btnSearch.Location = new Point(btnSearch.Location.X,
                FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new Point(btnReset.Location.X,
                FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        /// <summary>
        ///     填充订购申请单（回调方法）
        /// </summary>
        internal override void FillData(object o)
        {
            // The as-cast yields null for any other type, and GetSalePurchaseOrderData then
            // returns an empty table that still has its columns.
            var resultList = o as List<SalePurchaseorderQueryResultCollectionVO>;
            // Rebuilds the filter from the current text boxes so that freshly arrived data is
            // bound under the same conditions the user sees.
            CreateSql();
            dataTable = GetSalePurchaseOrderData(resultList);
            BindingData("PurchaseID");
        }

        /// <summary>
        ///     创建数据集
        /// </summary>
        private DataTable GetSalePurchaseOrderData(List<SalePurchaseorderQueryResultCollectionVO> resultList)
        {
            //生成订购申请单列表
            var dataTable = new DataTable("PurchaseOrder");
            try
            {
                // Adds the configured columns, so the table has its schema even when the result
                // list is null.
                CreateDataTable(dataTable);

                if (resultList == null)
                {
                    return dataTable;
                }

                foreach (SalePurchaseorderQueryResultCollectionVO resultVo in resultList)
                {
                    DataRow row = dataTable.NewRow();
                    if (dataTable.Columns.Contains("PurchaseID"))
                        row["PurchaseID"] = resultVo.PurchaseID;
                    if (dataTable.Columns.Contains("CommodityID"))
                        row["CommodityID"] = resultVo.CommodityID;
                    if (dataTable.Columns.Contains("CommodityName"))
                    {
                        // Looks up the name in the cached commodity collection; a missing
                        // collection or an unknown CommodityID shows "--" instead.
                        if (CommodityCollectionHandle.GetCommodityCollection() != null &&
                            CommodityCollectionHandle.GetCommodityCollection().ContainsKey(resultVo.CommodityID))
                        {
                            row["CommodityName"] =
                                CommodityCollectionHandle.GetCommodityCollection()[resultVo.CommodityID].CommodityName;
                        }
                        else
                        {
                            row["CommodityName"] = "--";
                        }
                    }
                    if (dataTable.Columns.Contains("PurchaseStartDate"))
                        row["PurchaseStartDate"] = resultVo.StartDate;
                    if (dataTable.Columns.Contains("PurchaseEndDate"))
                        row["PurchaseEndDate"] = resultVo.EndDate;
                    // Turns the numeric status code into its display text through the
                    // PurchaseStatus table.
                    if (dataTable.Columns.Contains("Status"))
                        row["Status"] = ResourceFields.PurchaseStatus[resultVo.Status];
                    if (dataTable.Columns.Contains("PurchasePrice"))
                        row["PurchasePrice"] = resultVo.OrderPrice;
                    if (dataTable.Columns.Contains("PurchaseQuantity"))
                        row["PurchaseQuantity"] = resultVo.OrderQuantity;
                    if (dataTable.Columns.Contains("TradeQty"))
                        row["TradeQty"] = resultVo.TradeQty;
                    if (dataTable.Columns.Contains("FrozenIssuePayment"))
                        row["FrozenIssuePayment"] = resultVo.FrozenSalePayment;
                    if (dataTable.Columns.Contains("FrozenIssueFee"))
                        row["FrozenIssueFee"] = resultVo.FrozenSaleFee;
                    if (dataTable.Columns.Contains("IssuePayment"))
                        row["IssuePayment"] = resultVo.SalePayment;
                    if (dataTable.Columns.Contains("IssueFee"))
                        row["IssueFee"] = resultVo.SaleFee;
                    if (dataTable.Columns.Contains("PurchaseTime"))
                        row["PurchaseTime"] = resultVo.OrderTime;
                    if (dataTable.Columns.Contains("WithdrawTime"))
                        row["WithdrawTime"] = resultVo.WithdrawTime;
                    // 设置撤销按钮
                    if (dataTable.Columns.Contains("Operate")&& dataTable.Columns.Contains("IsPurchasing"))
                    {
                        // A date string that fails to parse throws here, and the catch below logs
                        // it; rows added before that point stay in the returned table.
                        var startTime = DateTime.Parse(resultVo.StartDate);
                        var endTime = DateTime.Parse(resultVo.EndDate);
                        // The window runs from the start instant up to one day after the parsed
                        // end date, so a date-only EndDate still counts for its whole last day.
                        if (Config.realTime >= startTime && Config.realTime < endTime.AddDays(1))
                        {
                            row["IsPurchasing"] = 1;
                            // Inside the window the real status picks the image; outside it,
                            // status 0 is passed so the row gets the transparent image.
                            SetOperatorIamge(row, resultVo.Status);
                        }
                        else
                        {
                            row["IsPurchasing"] = 0;
                            SetOperatorIamge(row, 0);
                        }
                        dataTable.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged rather than thrown, so the caller always gets a table,
                // possibly partly filled.
                SaleMemoryData.GetInstance().SaleLogger.Error("订购记录数据集生成datatable出错：" + ex.Message);
            }
            return dataTable;
        }

        /// <summary>
        /// 初始化操作栏
        /// </summary>
        /// <param name="row"></param>
        /// <param name="status"></param>
        private void SetOperatorIamge(DataRow row, short status)
        {
            // Only status 1 gets the revoke image, resized for the current style; every other
            // status gets a transparent image so the cell stays visually empty.
            switch (status)
            {
                case 1:
                    row["Operate"] =
                        FormStyleConfig.ResizeImage(
                            new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/SaleRevoke.png"));
                    break;
                default:
                    row["Operate"] =
                        new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png");
                    break;
            }
        }

        /// <summary>
        ///     添加最后一行-合计行
        /// </summary>
        /// <param name="dataView">计算合计行的数据视图</param>
        protected override void AddTotalRows(DataView dataView)
        {
            // A view with no rows or only one row gets no total row.
            if (dataView == null || dataView.Count <= 1) return;
            try
            {
                // An earlier total row is recognised by the Totalize marker in CommodityID and
                // removed, so repeated calls replace the total instead of stacking them.
                if (dataView[dataView.Count - 1].Row["CommodityID"].ToString() == ResourceFields.Totalize)
                {
                    dataView.AllowDelete = true;
                    dataView.Delete(dataView.Count - 1);
                }

                // Checked again because deleting the old total may leave too few rows.
                if (dataView.Count > 1)
                {
                    long qty = 0;
                    for (int i = 0; i < dataView.Count; i++)
                    {
                        // The explicit cast unboxes the cell, so the column must hold Int64
                        // values; any other stored type throws and ends up in the log.
                        qty += (long)dataView[i].Row["OrderQuantity"];
                    }

                    DataRowView tDataView = dataView.AddNew();
                    tDataView["CommodityID"] = ResourceFields.Totalize;
                    // AddNew has already raised Count, so subtracting one leaves only the data
                    // rows; for example, three rows give a Count of 4 and the text 共3条.
                    tDataView["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                    tDataView["PurchaseQuantity"] = qty;
                    tDataView["Operate"] =
                        new Bitmap(CommonMemoryData.GetInstance().SkinColorURL + "Image/Transparent.png");
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("订购记录添加合计行出错：" + ex.Message);
            }
        }

        /// <summary>
        ///     请求订购申请单数据
        /// </summary>
        internal override void DataQuery()
        {
            // Only issues the request; FillData is the callback that receives the resulting list.
            saleTrade.queryData.SalePurchaseOrderQuery();
        }

        /// <summary>
        ///     设置撤销按钮事件
        /// </summary>
        private void dgvPurchaseOrderQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //发送注销请求
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvPurchaseOrderQuery.Columns.Count - 1)
            {
                // The operate image lives in the last column, so only clicks there are handled.
                var dataView = dgvPurchaseOrderQuery.DataSource as DataView;
                // Ignores rows whose status text is not that of status 1, and rows flagged outside
                // the purchase window (IsPurchasing 0).
                if (dataView[e.RowIndex].Row["Status"].ToString() != ResourceFields.PurchaseStatus[1] ||
                    dataView[e.RowIndex].Row["IsPurchasing"].ToString() == "0")
                    return;
                DataRow dr = dataView[e.RowIndex].Row;
                DialogResult dr1 = MyMessageBox.Show("您确定要注销此申请吗", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, ResourceFields.IconLabel);
                if (dr1 == DialogResult.OK)
                {
                    // A new service instance is created for each confirmed request.
                    saleDeletepurchaseService = new SaleDeletepurchaseService();
                    var condition = new SaleDeletepurchaseConditionVO();
                    condition.PurchaseID = dr["PurchaseID"].ToString();
                    var callback = new WaitCallback(SaleDeletePurchaseCallback);
                    // Returns at once; the reply reaches SaleDeletePurchaseCallback.
                    saleDeletepurchaseService.SaleDeletepurchaseByAsync(condition, callback);
                }
            }
        }

        /// <summary>
        ///     订购注销回调
        /// </summary>
        private void SaleDeletePurchaseCallback(object o)
        {
            try
            {
                var d = new SendOrPostCallback(FillSaleDeletePurchase);
                // Send runs FillSaleDeletePurchase on the trade's synchronization context and
                // blocks this thread until it finishes, so message boxes and the re-query run in
                // that context.
                saleTrade.synchronizationContest.Send(d, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("订购注销回调出错：" + ex.Message);
            }
        }

        /// <summary>
        ///     填充撤销数据(同步方法)
        /// </summary>
        /// <param name="o">invoke对象</param>
        private void FillSaleDeletePurchase(object o)
        {
            var resultVO = o as SaleDeletepurchaseResponseVO;
            // A missing response or a missing result is reported as a network timeout.
            if (resultVO == null || resultVO.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            // A negative RetCode means the cancel was rejected, and the server's message is shown.
            if (((ResultVO)resultVO.Result).RetCode < 0)
            {
                MyMessageBox.Show(((ResultVO)resultVO.Result).RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    ResourceFields.IconLabel);
                return;
            }
            MyMessageBox.Show("注销申请成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information,
                ResourceFields.IconLabel);
            // Reloads the list so the cancelled request shows its new status.
            DataQuery();
        }

        /// <summary>
        ///     鼠标移上去产生小手
        /// </summary>
        private void dgvPurchaseOrderQuery_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Outside the operate column the cursor goes back to an arrow; inside it, only
            // status-1 rows get the hand.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvPurchaseOrderQuery.Columns.Count - 1)
            {
                var data = dgvPurchaseOrderQuery.DataSource as DataView;
                if (data[e.RowIndex].Row["Status"].ToString() == ResourceFields.PurchaseStatus[1])
                {
                    Cursor = Cursors.Hand;
                }
            }
            else
            {
                Cursor = Cursors.Arrow;
            }
        }

        protected void dgv_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Repackages the move arguments so the enter logic keeps the cursor right while the
            // mouse moves within the grid.
            var args = new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex);
            dgvPurchaseOrderQuery_CellMouseEnter(null, args);
        }

        public void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Resets the cursor only when leaving an operate cell.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        ///     查询按钮
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt before the refresh so that it uses the current text-box
            // values.
            CreateSql();
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void CreateSql()
        {
            // The always-true start lets each condition be appended with " and" whether or not
            // another condition comes before it.
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Doubling single quotes keeps them inside the literal; for example, O'B becomes
                // CommodityID='O''B'.
                sql += string.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }

        /// <summary>
        ///     数据内存查询
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // Rebinds the table already held, under the current filter, without calling DataQuery.
            BindingData("PurchaseID");
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            tbCommodityID.Text = string.Empty;
            tbCommodityName.Text = string.Empty;
            // Set directly because, with both boxes empty, CreateSql would produce the same "1=1".
            sql = "1=1";
            ButtonRefreshData(Config.ButtonRefreshTime);
        }
    }
}
