/*
 * Lists the user's open orders (status 1 or 2) in a filterable grid and withdraws them on request.
 * FillData receives an order list, either from the server query started by DataQuery or from the
 * copy held in SaleMemoryData. GetOrderDataSet turns that list into a table kept in dataSet, and
 * BindData re-applies the three combo filters to it on every change, sorts by order number and
 * appends a total row. Double-clicking a row or pressing one of the ChangeIndex keys collects
 * order numbers for Revoke, which sends a single asynchronous withdrawal request. GetRevokeResult
 * then runs on the UI thread, reports the outcome, marks related windows stale and queries again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleTradeResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleTradeResultCollectionVO;
using SaleService;
using SaleService.Enum;
using SaleService.Service;
using SaleService.VO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon.Library;
using MyMessageBox = OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox;

namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// 未成交委托（my_order_query 中状态为未成交、部分成交的委托）：双击或快捷键撤单
    /// （Z 全撤、X 撤采购、C 撤销售、V 撤最后一笔）
    /// </summary>
    public partial class UnTradeOrderQuery : DataQueryAbstract
    {
        /// <summary>
        /// One service instance is reused for every withdrawal this control sends.
        /// </summary>
        private readonly OrderWithDrawService orderWithDrawService = new OrderWithDrawService();

        public UnTradeOrderQuery(SaleTrade mainForm)
        {
            InitializeComponent();
            saleTrade = mainForm;
            InitForm(dgvUnTrade);
            nodeName = "UnTradeOrderQuery";
            InitColumnInfo("UnTradeOrderQuery.ini", nodeName);
            InitContextMenuStrip(contextMenuStripUnTrade);
        }

        protected override void SetColor()
        {
            BackColor = SysColors.IssueDgvBackColor;
            ControlColorSet.SetColor(cboBuySell);
            ControlColorSet.SetColor(cboStatus);
            ControlColorSet.SetColor(cboCommodityID);
            ControlColorSet.SetColor(cboCommodityName);
            btnRefresh.ForeColor = SysColors.ButtonForeColor;
            btnRefresh.BackColor = SysColors.SelectButtonBackColor;
            btnRefresh.FlatAppearance.MouseOverBackColor = SysColors.SelectButtonMouseMoveBackColor;
            btnRefresh.FlatAppearance.MouseDownBackColor = SysColors.SelectButtonBackColor;
            btnReset.BackColor = SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SysColors.RefreshButtonBackColor;
        }

        protected override void SetControlStyle()
        {
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[Name], FormStyleConfig.queryFontScaleX);
            // Centres the commodity-ID label in the filter panel first, because every other filter
            // control is then aligned vertically against it through CalculateY.
            lbCommodityID.Location = new System.Drawing.Point(lbCommodityID.Location.X, pnlFilter.Height / 2 - lbCommodityID.Height / 2);
            foreach (Control control in new Control[] { cboCommodityID, cboCommodityName, cboBuySell, cboStatus, btnRefresh, btnReset, lbCommodityName, lbBuySell, lbStatus })
            {
                control.Location = new System.Drawing.Point(control.Location.X, FormStyleConfig.CalculateY(lbCommodityID, control.Height));
            }
            // Both buttons take their corner radius from the Width of the shared "SaleTrade" style
            // entry rather than from this control's own entry.
            btnRefresh.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
            btnReset.FilletRadius = FormStyleConfig.controlStyleDic["SaleTrade"]["button.filletRadius"].Width;
        }

        public override void InitFilter()
        {
            // Each combo gets a "select all" entry at index 0, which BindData treats as no filter.
            // The ID and name lists are filled in the same loop, so one index means the same
            // commodity in both.
            cboCommodityID.Items.Clear();
            cboCommodityName.Items.Clear();
            cboBuySell.Items.Clear();
            cboStatus.Items.Clear();
            cboCommodityID.Items.Add(ResourceFields.SelectAll);
            cboCommodityName.Items.Add(ResourceFields.SelectAll);
            cboBuySell.Items.Add(ResourceFields.SelectAll);
            cboStatus.Items.Add(ResourceFields.SelectAll);
            Dictionary<string, CommodityResultCollectionVO> collection = CommodityCollectionHandle.GetCommodityCollection();
            if (collection != null)
            {
                foreach (KeyValuePair<string, CommodityResultCollectionVO> item in collection)
                {
                    // Only commodities with status 正常 are offered as filters, but orders for other
                    // commodities still appear in the grid.
                    if (item.Value.CommodityStatus == CommodityStatusEnum.正常)
                    {
                        cboCommodityID.Items.Add(item.Value.CommodityID);
                        cboCommodityName.Items.Add(item.Value.CommodityName);
                    }
                }
            }
            // Entries 1 and 2 of BuySell are the same texts GetOrderDataSet writes for BSFlag 1
            // and 2, so the text equality filter matches them.
            cboBuySell.Items.AddRange(new string[] { ResourceFields.BuySell[1], ResourceFields.BuySell[2] });
            // OrderStates[0] and [1] are the texts written for Status 1 and 2, the only statuses
            // the table keeps.
            cboStatus.Items.AddRange(new string[] { ResourceFields.OrderStates[0], ResourceFields.OrderStates[1] });
            cboCommodityID.SelectedIndex = 0;
            cboCommodityName.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
            cboStatus.SelectedIndex = 0;
        }

        internal override void FillData(object o)
        {
            // If the argument is not an order list, the as cast yields null, and the result is an
            // empty table rather than an exception.
            dataSet = GetOrderDataSet(o as List<OrderResultCollectionVO>);
            BindData();
        }

        private void BindData()
        {
            // dataSet stays null until the first FillData, so filter changes made before then do
            // nothing.
            if (dataSet == null)
            {
                return;
            }
            // Starting from "1=1" lets each active filter append " and ..." uniformly. Single
            // quotes are doubled so the text stays a valid DataView literal. For example,
            // commodity A01 with the buy filter set gives "1=1 and CommodityID='A01' and
            // BuySellText='<buy text>'".
            string filter = "1=1";
            if (cboCommodityID.SelectedIndex > 0)
            {
                filter += " and CommodityID='" + cboCommodityID.Text.Replace("'", "''") + "'";
            }
            if (cboBuySell.SelectedIndex > 0)
            {
                filter += " and BuySellText='" + cboBuySell.Text.Replace("'", "''") + "'";
            }
            if (cboStatus.SelectedIndex > 0)
            {
                filter += " and Status='" + cboStatus.Text.Replace("'", "''") + "'";
            }
            // Filtered rows come back sorted by OrderNo descending, so the largest order number is
            // listed first.
            DataTable dataTable = DataGridViewCommon.DataTableSort(dataSet.Tables["UnTradeTable"], filter, "OrderNo", "Desc");
            // The total is added after filtering, so it sums only the rows the user can see.
            AddTotalRows(dataTable.DefaultView);
            dgvUnTrade.DataSource = dataTable.DefaultView;
        }

        /// <summary>
        /// 只取未成交（1）和部分成交（2）的委托
        /// </summary>
        private DataSet GetOrderDataSet(List<OrderResultCollectionVO> orderList)
        {
            // A DataSet with an empty UnTradeTable is returned even for a null list, so BindData
            // always has a table to bind.
            DataSet ds = new DataSet();
            DataTable table = new DataTable("UnTradeTable");
            CreateDataTable(table);
            ds.Tables.Add(table);
            if (orderList == null)
            {
                return ds;
            }
            Dictionary<string, CommodityResultCollectionVO> collection = CommodityCollectionHandle.GetCommodityCollection();
            foreach (OrderResultCollectionVO order in orderList)
            {
                if (order.Status != 1 && order.Status != 2)
                {
                    continue;
                }
                DataRow row = table.NewRow();
                SetCell(row, "OrderNo", order.OrderNo);
                SetCell(row, "OrderTime", order.OrderTime);
                SetCell(row, "CommodityID", order.CommodityID);
                // The name falls back to "-" when the commodity collection is missing or lacks
                // this ID.
                SetCell(row, "CommodityName", collection != null && collection.ContainsKey(order.CommodityID) ? collection[order.CommodityID].CommodityName : "-");
                SetCell(row, "BuySellText", ResourceFields.BuySell[order.BSFlag]);
                // Only order types 1 and 2 have display texts; any other type shows "--".
                SetCell(row, "OrderType", order.OrderType == 1 || order.OrderType == 2 ? ResourceFields.OrderStateType[order.OrderType] : "--");
                SetCell(row, "OrderPrice", order.OrderPrice);
                SetCell(row, "OrderQuantity", order.OrderQuantity);
                SetCell(row, "BalanceQty", order.BalanceQty);
                // Status is 1 or 2 here, so Status - 1 maps it to OrderStates[0] or [1].
                SetCell(row, "Status", ResourceFields.OrderStates[order.Status - 1]);
                table.Rows.Add(row);
            }
            return ds;
        }

        private static void SetCell(DataRow row, string column, object value)
        {
            // Columns the table does not define are skipped silently, so CreateDataTable can drop
            // a column without breaking this method.
            if (row.Table.Columns.Contains(column))
            {
                row[column] = value;
            }
        }

        /// <summary>
        /// 两行以上时加合计行：委托数量与未成交数量之和
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            // An empty view or a single order gets no total row.
            if (dataView.Count <= 1)
            {
                return;
            }
            // AddNew requires AllowNew, so it is switched on here.
            dataView.AllowNew = true;
            long quantity = 0, balance = 0;
            for (int i = 0; i < dataView.Count; i++)
            {
                quantity += Convert.ToInt64(dataView[i].Row["OrderQuantity"]);
                balance += Convert.ToInt64(dataView[i].Row["BalanceQty"]);
            }
            DataRowView total = dataView.AddNew();
            total["CommodityID"] = ResourceFields.Totalize;
            // After AddNew the count includes the total row itself, so Count - 1 is the number of
            // orders; three orders give "共3条". The Totalize text in CommodityID is how ChangeIndex
            // and the double-click handler recognise and skip this row.
            total["CommodityName"] = "共" + (dataView.Count - 1) + "条";
            total["OrderQuantity"] = quantity;
            total["BalanceQty"] = balance;
            total.EndEdit();
        }

        internal override void DataQuery()
        {
            // Hands the server query to the main form's queryData; this method does not fill the
            // grid itself.
            saleTrade.queryData.UntradeQuery();
        }

        /// <summary>
        /// 内存数据查询：委托服务保存的委托
        /// </summary>
        internal override void MemoryDataQuery()
        {
            // The grid is filled only when a user-data record exists and holds an OrderData entry;
            // otherwise it keeps its current contents.
            UserDataVO userData = SaleMemoryData.GetInstance().GetUserDataInfo();
            if (userData != null && userData.HtDataInfo.ContainsKey(EUserDataName.OrderData.ToString()))
            {
                FillData(userData.HtDataInfo[EUserDataName.OrderData.ToString()]);
            }
        }

        #region 撤单
        /// <summary>
        /// 快捷键：Z 全撤，X 撤采购，C 撤销售，V 撤最后一笔
        /// </summary>
        internal void ChangeIndex(Keys key)
        {
            // While a text box has focus the keys are ignored, so typing Z, X, C or V is not taken
            // as a withdrawal.
            if (IsTxtFocused())
            {
                return;
            }
            List<string> orderNos = new List<string>();
            long last = 0;
            // Walks the grid as currently filtered, so only visible orders can be withdrawn.
            foreach (DataGridViewRow row in dgvUnTrade.Rows)
            {
                string orderNo = Convert.ToString(row.Cells["OrderNo"].Value);
                if (string.IsNullOrEmpty(orderNo) || Convert.ToString(row.Cells["CommodityID"].Value) == ResourceFields.Totalize)
                {
                    continue;
                }
                string buySell = Convert.ToString(row.Cells["BuySellText"].Value);
                // Z takes every row, X only rows with the BuySell[1] text and C only rows with the
                // BuySell[2] text.
                if (key == Keys.Z || (key == Keys.X && buySell == ResourceFields.BuySell[1]) || (key == Keys.C && buySell == ResourceFields.BuySell[2]))
                {
                    orderNos.Add(orderNo);
                }
                // last tracks the largest numeric order number among all visible rows, whatever
                // the key. Rows 105, 112 and 108 give 112, so V withdraws only order 112.
                last = Math.Max(last, UtilCommon.ConvertType.StrToLong(orderNo));
            }
            if (key == Keys.V && last > 0)
            {
                orderNos.Add(last.ToString());
            }
            // Other keys do nothing. For these four keys, an empty selection still reaches Revoke,
            // which then reports that there is nothing to withdraw.
            if (key == Keys.Z || key == Keys.X || key == Keys.C || key == Keys.V)
            {
                Revoke(orderNos);
            }
        }

        private void dgvUnTrade_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Ignores header clicks (row index -1) and the total row.
            if (e.RowIndex < 0 || Convert.ToString(dgvUnTrade.Rows[e.RowIndex].Cells["CommodityID"].Value) == ResourceFields.Totalize)
            {
                return;
            }
            Revoke(new List<string> { Convert.ToString(dgvUnTrade.Rows[e.RowIndex].Cells["OrderNo"].Value) });
        }

        /// <summary>
        /// 撤销所列委托（order_wd），按选项设置先确认
        /// </summary>
        private void Revoke(List<string> orderNos)
        {
            if (orderNos.Count == 0)
            {
                MyMessageBox.Show("没有可撤的委托！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                return;
            }
            // All numbers are joined with commas and sent as one request.
            string orderNoText = string.Join(",", orderNos.ToArray());
            // Asks for confirmation only when revokeShowDialog is 0, the value the options panel
            // stores for "enabled".
            if (SaleSetInfo.revokeShowDialog == 0
                && DialogResult.OK != MyMessageBox.Show(string.Format("确定撤销委托号为：\r\n\r\n{0}的委托吗？", orderNoText), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, ResourceFields.IconLabel))
            {
                return;
            }
            OrderWithDrawConditionVO condition = new OrderWithDrawConditionVO();
            condition.OrderNo = orderNoText;
            // Send marshals the callback synchronously onto the main form's synchronization
            // context, so GetRevokeResult touches controls on the UI thread while the calling
            // thread waits.
            orderWithDrawService.OrderWithDrawByAsync(condition, o => saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetRevokeResult), o));
        }

        /// <summary>
        /// 撤单结果：逐笔报告成功或失败原因，然后重新查询委托
        /// </summary>
        private void GetRevokeResult(object o)
        {
            OrderWithDrawResponseVO response = o as OrderWithDrawResponseVO;
            string message;
            bool failed = false;
            // A missing response or result is reported as a connection timeout and counted as a
            // failure.
            if (response == null || response.Result == null)
            {
                message = "网络连接超时";
                failed = true;
            }
            else
            {
                message = string.Empty;
                // ErrorOrderNO is read as comma-separated "orderNo:code" items. A negative code is
                // a failure explained by SysErrorCode; any other code is a success. "101:0,102:-5"
                // reports success for 101 and failure for 102, and items without a colon are
                // skipped.
                foreach (string item in (response.Result.ErrorOrderNO ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = item.Split(':');
                    if (parts.Length < 2)
                    {
                        continue;
                    }
                    if (UtilCommon.ConvertType.StrToLong(parts[1]) < 0)
                    {
                        message += parts[0] + "撤单失败：" + SysErrorCode.GetErrorMessageByErrorCode(parts[1]) + "\r\n";
                        failed = true;
                    }
                    else
                    {
                        message += parts[0] + "撤单申请成功\r\n";
                    }
                }
                // When no item produced a line, the overall RetCode decides both the message and
                // the failure flag.
                if (message.Length == 0)
                {
                    message = response.Result.RetCode < 0 ? response.Result.RetMessage : "撤单申请成功";
                    failed = response.Result.RetCode < 0;
                }
            }
            // A dialog is shown if confirmation is on, or if the dialog for this outcome (failure
            // or success) is on. Otherwise the message goes to the status bar on one line, in the
            // error or normal colour.
            if (SaleSetInfo.revokeShowDialog == 0 || (failed && SaleSetInfo.revokeFailureShowDialog == 0) || (!failed && SaleSetInfo.revokeSuccessShowDialog == 0))
            {
                MyMessageBox.Show(message, "提示", MessageBoxButtons.OK, failed ? MessageBoxIcon.Error : MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            }
            else
            {
                saleTrade.SetStateInfo(message.Replace("\r\n", " "), failed ? SysColors.ErrorColor : SysColors.ForeColor);
            }
            // Resets LastFreshTime to DateTime.MinValue for each of these windows that is open,
            // because a withdrawal changes their data as well.
            foreach (string key in new[] { "OrderQuery", "Revoked", "PendingQuery", "HoldSum", "FirmInfo" })
            {
                if (saleTrade.dataOrderQueryWindows.ContainsKey(key))
                {
                    saleTrade.dataOrderQueryWindows[key].LastFreshTime = DateTime.MinValue;
                }
            }
            DataQuery();
        }
        #endregion

        private void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            // The ID and name combos copy each other's index, which works because they were filled
            // in parallel. Setting the other combo raises its own change event, so BindData can
            // run more than once for a single change.
            if (cmb == cboCommodityID)
            {
                cboCommodityName.SelectedIndex = cmb.SelectedIndex;
            }
            else if (cmb == cboCommodityName)
            {
                cboCommodityID.SelectedIndex = cmb.SelectedIndex;
            }
            BindData();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The name combo is not reset directly; resetting the ID combo syncs it through
            // cboFilter_SelectedIndexChanged.
            cboCommodityID.SelectedIndex = 0;
            cboBuySell.SelectedIndex = 0;
            cboStatus.SelectedIndex = 0;
        }

        private void dgvUnTrade_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only columns with Programmatic sort mode are sorted through SortData; other sort
            // modes are left to the grid.
            if (dgvUnTrade.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                SortData(e.ColumnIndex);
            }
        }
    }
}
