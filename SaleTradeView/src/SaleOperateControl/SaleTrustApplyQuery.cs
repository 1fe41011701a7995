/*
 * Shows trust applications in a grid, lets the user filter them by commodity code or name, and
 * revokes an application from the grid's last column. Query results arrive through FillData, which
 * turns each result object into a DataTable row, converts status codes into display text and adds
 * an image to the operate column. Clicking that image on a row whose status text matches status 0
 * asks for confirmation and then sends a revoke request asynchronously. The reply is passed to the
 * main form's synchronization context, and a successful revoke triggers DataQuery again so the
 * grid reloads. The search and reset buttons rebuild the filter string held in the inherited sql
 * field before refreshing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Data;

using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;

using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SaleService;

namespace SaleTradeView.SaleOperateControl
{
    public partial class SaleTrustApplyQuery :SaleDataQueryAbstract
    {
        /// <summary>
        /// A new service instance is created and stored here on each confirmed revoke click, so the
        /// field holds the service used by the most recent request.
        /// </summary>
        SaleTrustapplyRevokeService saleTrustapplyRevokeService = null;
        /// <summary>
        /// InitializeComponent must run first because every later call reads or styles the
        /// designer-created grid, text boxes, labels and buttons.
        /// </summary>
        public SaleTrustApplyQuery(SaleTrade mainForm)
        {
            InitializeComponent();

            // Fills the inherited fields for the active grid and the owning form before the
            // inherited setup calls below run.
            currentDgv = dgvTrustApplyQuery;
            saleTrade = mainForm;

            nodeName = "SaleTrustapplyQuery";
            SetColor();
            // Column setup comes from the named .ini file and section; GetSaleTrustApplyData only
            // fills the columns that CreateDataTable actually adds.
            InitColumnInfo("SaleTrustapplyQuery.ini", "SaleTrustapplyQuery");
            DataGridViewCommon.SetDgvStyle(dgvTrustApplyQuery); 
            SetControlStyle();
        }
        #region 继承类需重写的成员
        /// <summary>
        /// Applies the system palette to the control, the two text boxes and both buttons,
        /// including their hover and pressed colours.
        /// </summary>
        protected override void SetColor()
        {
            this.BackColor = SYSCommon.Library.SysColors.IssueDgvBackColor;
            this.ForeColor = SYSCommon.Library.SysColors.ForeColor;
            ControlColorSet.SetColor(tbCommodityID);
            ControlColorSet.SetColor(tbCommodityName);
            btnSearch.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnSearch.ForeColor = SYSCommon.Library.SysColors.FormTopForColor;
            btnSearch.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.SelectButtonMouseMoveBackColor;
            btnSearch.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            btnReset.BackColor = SYSCommon.Library.SysColors.SelectButtonBackColor;
            // Overwrites the BackColor set on the line above, so the refresh-button colour is the
            // one the reset button shows.
            btnReset.BackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
            btnReset.FlatAppearance.MouseOverBackColor = SYSCommon.Library.SysColors.RefreshButtonMouseMoveBackColor;
            btnReset.FlatAppearance.MouseDownBackColor = SYSCommon.Library.SysColors.RefreshButtonBackColor;
        }

        /// <summary>
        /// Scales child controls with the style entry keyed by this.Name (set to
        /// "SaleTrustApplyQuery" by the designer), then realigns them vertically.
        /// </summary>
        protected override void SetControlStyle()
        {
            FormStyleConfig.SetSubControlSize(this, FormStyleConfig.controlStyleDic[this.Name], FormStyleConfig.queryFontScaleX);

            // Centres the first label in the filter panel; with the designer's 42-pixel panel and
            // a 17-pixel label, y = 21 - 8 = 13.
            lbCommodityID.Location = new Point(lbCommodityID.Location.X, pnlFilter.Height / 2 - lbCommodityID.Height / 2);
            // Each later control is placed by CalculateY relative to the control before it, so the
            // whole row follows from the centred label.
            lbCommodityName.Location = new Point(lbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));
            tbCommodityID.Location = new Point(tbCommodityID.Location.X, FormStyleConfig.CalculateY(lbCommodityID,tbCommodityID.Height));
            tbCommodityName.Location = new Point(tbCommodityName.Location.X, FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));

            btnSearch.Location = new Point(btnSearch.Location.X, FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new Point(btnReset.Location.X, FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        /// <summary>
        /// If o is not a List of SaleTrustapplyQueryResultCollectionVO, the cast gives null and the
        /// grid is bound to an empty table.
        /// </summary>
        internal override void FillData(object o)
        {
            List<SaleTrustapplyQueryResultCollectionVO> list = o as List<SaleTrustapplyQueryResultCollectionVO>;
            // Rebuilds the filter from the current text boxes before binding, so newly received
            // data keeps the filter shown on screen.
            CreateSql();
            dataTable = GetSaleTrustApplyData(list);
            BindingData("ApplyID");
        }

        /// <summary>
        /// Builds one row per result object, in list order, and writes a field only when the
        /// configured table has a column with that name.
        /// </summary>
        DataTable GetSaleTrustApplyData(List<SaleTrustapplyQueryResultCollectionVO> resultList)
        {
            DataTable resource = new DataTable("SaleTrustApply");
            try
            {
                CreateDataTable(resource);
                // A null or empty list still returns a table that has its columns, so binding
                // works and the grid is empty.
                if (resultList == null || resultList.Count == 0)
                {
                    return resource;
                }

                DataRow row;

                // If any row throws, for example on a failed status lookup, the catch below logs
                // it and the rows added so far are returned.
                foreach (var vo in resultList)
                {
                    row = resource.NewRow();

                    if (resource.Columns.Contains("ApplyID"))
                    {
                        row["ApplyID"] = vo.ApplyID;
                    }

                    if (resource.Columns.Contains("CommodityID"))
                    {
                        row["CommodityID"] = vo.CommodityID;
                    }

                    // The commodity name comes from the shared commodity collection by CommodityID
                    // and not from the result object; "--" is shown when the collection is null or
                    // has no entry.
                    if (resource.Columns.Contains("CommodityName"))
                    {
                        if (CommodityCollectionHandle.GetCommodityCollection() != null 
                            && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(vo.CommodityID))
                        {
                            row["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection()[vo.CommodityID].CommodityName;
                        }
                        else
                        {
                            row["CommodityName"] = "--";
                        }
                        

                    }

                    if (resource.Columns.Contains("ApplyQty"))
                    {
                        row["ApplyQty"] = vo.ApplyQty;
                    }

                    if (resource.Columns.Contains("ActualCheckedQty"))
                    {
                        row["ActualCheckedQty"] = vo.ActualCheckedQty;
                    }

                    if (resource.Columns.Contains("TrustStartDate"))
                    {
                        row["TrustStartDate"] = vo.TrustStartDate;
                    }

                    if (resource.Columns.Contains("TrustEndDate"))
                    {
                        row["TrustEndDate"] = vo.TrustEndDate;
                    }

                    if (resource.Columns.Contains("TrustFee"))
                    {
                        row["TrustFee"] = vo.TrustFee;
                    }

                    if (resource.Columns.Contains("OverdueFee"))
                    {
                        row["OverdueFee"] = vo.OverdueFee;
                    }

                    if (resource.Columns.Contains("Status"))
                    {
                        // Status is stored as display text, not as the code; the click and cursor
                        // handlers compare against TrustApplyQueryStatue[0] for this reason.
                        row["Status"] = ResourceFields.TrustApplyQueryStatue[vo.Status];
                    }

                    if (resource.Columns.Contains("WareHouseID"))
                    {
                        row["WareHouseID"] = vo.WareHouseID;
                    }

                    if (resource.Columns.Contains("WareHouseName"))
                    {
                        row["WareHouseName"] = vo.WarehouseName;
                    }

                    if (resource.Columns.Contains("CreateTime"))
                    {
                        row["CreateTime"] = vo.CreateTime;
                    }

                    if (resource.Columns.Contains("AuditDate"))
                    {
                        row["AuditDate"] = vo.AuditDate;
                    }

                    if (resource.Columns.Contains("TrustPrice"))
                    {
                        row["TrustPrice"] = vo.TrustPrice;
                    }

                    if (resource.Columns.Contains("PurchaseQty"))
                    {
                        row["PurchaseQty"] = vo.PurchaseQty;
                    }

                    if (resource.Columns.Contains("BackPaymentStatus"))
                    {
                        row["BackPaymentStatus"] = ResourceFields.BackPaymentStatus[vo.BackPaymentStatus];
                    }

                    if (resource.Columns.Contains("TrustFeePayDate"))
                    {
                        row["TrustFeePayDate"] = vo.TrustFeePayDate;
                    }

                    if (resource.Columns.Contains("TrustFeePayStatus"))
                    {
                        row["TrustFeePayStatus"] = ResourceFields.TrustFeePayStatus[vo.TrustFeePayStatus];
                    }

                    // Unlike the other fields, Operate is written with no Contains check, so
                    // CreateDataTable must add that column.
                    AddOperateBtn(vo.Status, row);

                    resource.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("托管申请程序集生成datatable出错：" + ex.Message);
            }

            return resource;
        }

        /// <summary>
        /// Only status 0 gets the revoke image, resized through ResizeImage. Every other code,
        /// listed or not, falls through to the default and gets the transparent image, which keeps
        /// the column type the same on every row.
        /// </summary>
        void AddOperateBtn(short status, DataRow row)
        {
            switch (status)
            {
                case 0:
                    row["Operate"] = FormStyleConfig.ResizeImage(new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image" + @"/SaleRevoke.png"));
                    break;

                case 1:
                case 3:
                case 4:
                case 5:
                case 6:
                case 9:
                default:
                    row["Operate"] = new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image" + @"/Transparent.png");
                    break;
            }
        }

        /// <summary>
        /// Removes any earlier total row and then, when more than one data row is visible, appends
        /// a new total row with sums of ApplyQty, TrustFee and OverdueFee.
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            try
            {
                // Fast path: when the total row is last it is the only one removed; otherwise
                // every row is scanned for the Totalize marker.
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

                // A single data row gets no total row. With three rows, AddNew brings Count to 4,
                // so the label reads "共3条".
                if (dataView.Count > 1)
                {
                    dataView.AllowNew = true;

                    long totalApplyQty = 0;
                    double totalTrustFee = 0;
                    double totalOverdueFee = 0;
                    for (int i = 0; i < dataView.Count; i++)
                    {
                        // The sums parse each cell's text, so these three columns must exist and
                        // hold numeric text for every visible row.
                        totalApplyQty += long.Parse(dataView[i].Row["ApplyQty"].ToString());
                        totalTrustFee += double.Parse(dataView[i].Row["TrustFee"].ToString());
                        totalOverdueFee += double.Parse(dataView[i].Row["OverdueFee"].ToString());
                    }

                    DataRowView dataRowView = dataView.AddNew();
                    dataRowView["CommodityID"] = ResourceFields.Totalize;
                    dataRowView["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                    dataRowView["ApplyQty"] = totalApplyQty;
                    dataRowView["TrustFee"] = totalTrustFee;
                    dataRowView["OverdueFee"] = totalOverdueFee;
                    dataRowView["Operate"] =new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + "Image" + @"/Transparent.png");
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("添加托管申请合计行出错：" + ex.Message);
            }
        }

        /// <summary>
        /// Reloads the data through the main form's query object; called again after a successful
        /// revoke so the grid shows the new status.
        /// </summary>
        internal override void DataQuery()
        {
            saleTrade.queryData.SaleTrustApplyQuery();
        }

        #endregion

        #region 委托申报注销

        /// <summary>
        /// Reacts only to clicks in the last grid column. The request is sent only when the row's
        /// status text equals the text for status 0 and the user confirms with OK.
        /// </summary>
        private void dgvTrustApplyQuery_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvTrustApplyQuery.Columns.Count - 1)
                {
                    DataView dataView = dgvTrustApplyQuery.DataSource as DataView;
                    // The row is taken from the bound DataView by the grid's row index, so the
                    // view's order must match the grid's displayed order.
                    DataRowView dataRowView = dataView[e.RowIndex];
                    if (dataRowView["Status"].ToString() == ResourceFields.TrustApplyQueryStatue[0]
                        && DialogResult.OK == MyMessageBox.Show("确定要注销托管申请吗？","提示", MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk, ResourceFields.IconLabel))
                    {
                        saleTrustapplyRevokeService = new SaleTrustapplyRevokeService();
                        SaleTrustapplyRevokeConditionVO conditionVO = new SaleTrustapplyRevokeConditionVO();
                        // ApplyID is the only condition sent; the revoke result arrives later
                        // through SaleTrustapplyRevokeCallback.
                        conditionVO.ApplyID = dataRowView["ApplyID"].ToString();
                        WaitCallback callback = SaleTrustapplyRevokeCallback;
                        saleTrustapplyRevokeService.SaleTrustapplyRevokeByAsync(conditionVO, callback);
                        
                    }
                }
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("鼠标点击托管计划注销按钮出错：" + ex.Message);
            }
        }

        /// <summary>
        /// Send runs GetSaleTrustapplyRevoke through the main form's synchronization context and
        /// waits for it, so the message boxes and the reload run there, not on the callback's
        /// thread.
        /// </summary>
        private void SaleTrustapplyRevokeCallback(object o)
        {
            try
            {
                SendOrPostCallback sendOrPost = new SendOrPostCallback(GetSaleTrustapplyRevoke);
                saleTrade.synchronizationContest.Send(sendOrPost, o);
            }
            catch (Exception ex)
            {
                SaleMemoryData.GetInstance().SaleLogger.Error("托管计划注销回调:" + ex.Message);
            }
        }

        /// <summary>
        /// A null response or a null Result is reported as a network timeout. A negative RetCode
        /// shows the server's message. Any other code counts as success and reloads the list.
        /// </summary>
        private void GetSaleTrustapplyRevoke(object o)
        {
            SaleTrustapplyRevokeResponseVO responseVO = o as SaleTrustapplyRevokeResponseVO;
            if (responseVO == null || responseVO.Result == null)
            {
                MyMessageBox.Show("网络连接超时","提示",MessageBoxButtons.OK,MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            if (responseVO.Result.RetCode < 0)
            {
                MyMessageBox.Show(responseVO.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            
            MyMessageBox.Show("注销托管申请成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            DataQuery();
        }

        /// <summary>
        /// Shows a hand cursor only over last-column cells of rows whose status text matches status
        /// 0, so the cursor marks which rows can be revoked.
        /// </summary>
        private void dgvTrustApplyQuery_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == dgvTrustApplyQuery.Columns.Count - 1)
            {
                DataView dataView = dgvTrustApplyQuery.DataSource as DataView;
                DataRowView dataRowView = dataView[e.RowIndex];
                if (dataRowView["Status"].ToString() == ResourceFields.TrustApplyQueryStatue[0])
                {
                        this.Cursor = Cursors.Hand;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
            else
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs the enter logic again on each mouse move, keeping the cursor correct while the
        /// pointer stays inside the grid.
        /// </summary>
        private void dgvTrustApplyQuery_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCellEventArgs mea = new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex);
            dgvTrustApplyQuery_CellMouseEnter(null, mea);
        }

        /// <summary>
        /// Resets the cursor only when leaving a last-column cell; leaving other cells keeps
        /// whatever the enter logic set.
        /// </summary>
        public void dgv_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.ColumnIndex == currentDgv.Columns.Count - 1)
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion
        #region 查询
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Builds the filter before the timed refresh so that the refresh uses the current text
            // box values.
            CreateSql();
            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// Builds a filter expression that starts with "1=1", so each condition can simply be
        /// appended with " and". Values are quoted and any single quote is doubled, so O'Neil
        /// becomes 'O''Neil'. Both fields must match exactly when both are filled.
        /// </summary>
        void CreateSql()
        {
            sql = "1=1";

            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                sql += string.Format(" and CommodityID='{0}'", tbCommodityID.Text.Replace("'", "''"));
            }

            if (!string.IsNullOrEmpty(tbCommodityName.Text))
            {
                sql += string.Format(" and CommodityName='{0}'", tbCommodityName.Text.Replace("'", "''"));
            }
        }
        /// <summary>
        /// Rebinds the data already held with CommodityID as the argument, while FillData binds
        /// with ApplyID.
        /// </summary>
        internal override void MemoryDataQuery()
        {
            BindingData("CommodityID");
        }

        /// <summary>
        /// Clears both boxes and resets sql to "1=1" directly, the same result CreateSql would give
        /// for empty text, and then refreshes.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            tbCommodityID.Text = string.Empty;
            tbCommodityName.Text = string.Empty;
            sql = "1=1";
            ButtonRefreshData(Config.ButtonRefreshTime);
        }
        #endregion

    }
}
