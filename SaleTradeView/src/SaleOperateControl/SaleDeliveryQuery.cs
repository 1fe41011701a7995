/*
 * Page for delivery applications. The constructor binds the designer grid, loads columns from
 * SaleDeliveryQuery.ini, scales the filter bar and appends apply, revoke and confirm buttons plus
 * a label for deliverable quantities. DataQuery starts two queries on the main form's queryData.
 * FillData turns the application list into dataTable and binds it sorted by DeliveryApplyID.
 * FillData2 writes the deliverable quantities into the label. Search and Reset rebuild the sql
 * filter and go through the throttled ButtonRefreshData. Revoke and confirm send async service
 * calls whose callback is moved onto the main form's context, reports the result and queries
 * again.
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
using System.Threading;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SaleTradeView.Library;
using SYSCommon.Library;
using MyMessageBox = OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox;

#endregion

namespace SaleTradeView.SaleOperateControl
{
    public partial class SaleDeliveryQuery : SaleDataQueryAbstract
    {
        public SaleDeliveryQuery(SaleTrade mainForm)
        {
            InitializeComponent();
            // This must be set before InitColumnInfo, which builds columns on currentDgv.
            currentDgv = dgvDeliveryQuery;
            saleTrade = mainForm;

            nodeName = "SaleDeliveryQuery";
            
            SetColor();
            DataGridViewCommon.SetDgvStyle(dgvDeliveryQuery);
            this.InitColumnInfo("SaleDeliveryQuery.ini", "SaleDeliveryQuery");

            SetControlStyle();
            // Runs after SetControlStyle because the new buttons copy btnSearch's scaled size and
            // position.
            AddOperateButtons();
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
            // The style entry is looked up by this.Name, which InitializeComponent set. A missing
            // key makes the dictionary indexer throw.
            SaleTradeView.Library.FormStyleConfig.SetSubControlSize(this, SaleTradeView.Library.FormStyleConfig.controlStyleDic[this.Name], SaleTradeView.Library.FormStyleConfig.queryFontScaleX);

            // Centers the label vertically. Example: panel 28 and label 17 give 14 - 8 = 6 with
            // integer division.
            lbCommodityID.Location = new System.Drawing.Point(lbCommodityID.Location.X, (pnlFilter.Height / 2) - (lbCommodityID.Height / 2));
            // Each later control is placed relative to the one before it through CalculateY.
            lbCommodityName.Location = new System.Drawing.Point(lbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityID, lbCommodityName.Height));

            tbCommodityID.Location = new System.Drawing.Point(tbCommodityID.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityID, tbCommodityID.Height));
            tbCommodityName.Location = new System.Drawing.Point(tbCommodityName.Location.X, Library.FormStyleConfig.CalculateY(lbCommodityName, tbCommodityName.Height));

            btnSearch.Location = new System.Drawing.Point(btnSearch.Location.X, Library.FormStyleConfig.CalculateY(tbCommodityName, btnSearch.Height));
            btnReset.Location = new System.Drawing.Point(btnReset.Location.X, Library.FormStyleConfig.CalculateY(btnSearch, btnReset.Height));
        }

        #endregion

        internal override void FillData(object o)
        {
            // The as cast yields null for any other type, which gives a table with columns but no
            // rows.
            List<SaleDeliveryQueryResultCollectionVO> resultList = o as List<SaleDeliveryQueryResultCollectionVO>;
            // The filter is rebuilt from the current text boxes, so server results are filtered by
            // whatever is typed now, even if Search was not clicked.
            CreateSql();
            dataTable = GetData(resultList);
            BindingData("DeliveryApplyID");
        }

        /// <summary>
        /// 根据返回结果集生成数据表；只填 ini 中配置了的列
        /// </summary>
        private DataTable GetData(List<SaleDeliveryQueryResultCollectionVO> resultList)
        {
            // Columns come from dicColumnInfo, and each field is written only if the ini
            // configured that column.
            DataTable tempDataTable = new DataTable("Delivery");
            try
            {
                CreateDataTable(tempDataTable);
                if (resultList != null)
                {
                    DataRow tempDataRow;
                    foreach (SaleDeliveryQueryResultCollectionVO vo in resultList)
                    {
                        tempDataRow = tempDataTable.NewRow();
                        if (tempDataTable.Columns.Contains("DeliveryApplyID"))
                        {
                            tempDataRow["DeliveryApplyID"] = vo.DeliveryApplyID;
                        }
                        if (tempDataTable.Columns.Contains("CommodityID"))
                        {
                            tempDataRow["CommodityID"] = vo.CommodityID;
                        }
                        if (tempDataTable.Columns.Contains("CommodityName"))
                        {
                            // Uses the local commodity collection's name when it holds the ID;
                            // otherwise it keeps the name the server returned.
                            tempDataRow["CommodityName"] = CommodityCollectionHandle.GetCommodityCollection() != null && CommodityCollectionHandle.GetCommodityCollection().ContainsKey(vo.CommodityID) ? CommodityCollectionHandle.GetCommodityCollection()[vo.CommodityID].CommodityName : vo.CommodityName;
                        }
                        if (tempDataTable.Columns.Contains("WareHouseName"))
                        {
                            // The ini key must be spelled WareHouseName for this column to be
                            // filled.
                            tempDataRow["WareHouseName"] = vo.WarehouseName;
                        }
                        if (tempDataTable.Columns.Contains("DeliveryQty"))
                        {
                            tempDataRow["DeliveryQty"] = vo.DeliveryQty;
                        }
                        if (tempDataTable.Columns.Contains("ApplyQty"))
                        {
                            tempDataRow["ApplyQty"] = vo.ApplyQty;
                        }
                        if (tempDataTable.Columns.Contains("Unit"))
                        {
                            tempDataRow["Unit"] = vo.Unit;
                        }
                        if (tempDataTable.Columns.Contains("DeliveryDate"))
                        {
                            tempDataRow["DeliveryDate"] = vo.DeliveryDate;
                        }
                        if (tempDataTable.Columns.Contains("Status"))
                        {
                            // Example: Status 1 with a three-entry DeliveryStatus shows entry 1.
                            // Status 5 or a negative value shows the number as text.
                            tempDataRow["Status"] = SaleTradeView.Library.ResourceFields.DeliveryStatus != null && vo.Status >= 0 && vo.Status < SaleTradeView.Library.ResourceFields.DeliveryStatus.Length ? SaleTradeView.Library.ResourceFields.DeliveryStatus[vo.Status] : vo.Status.ToString();
                        }
                        if (tempDataTable.Columns.Contains("DeliveryFee"))
                        {
                            tempDataRow["DeliveryFee"] = vo.DeliveryFee;
                        }
                        if (tempDataTable.Columns.Contains("StorageFee"))
                        {
                            tempDataRow["StorageFee"] = vo.StorageFee;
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
                // On an error the table is returned with only the rows added so far.
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("提货数据集生成datatable出错：" + ex.Message);
            }
            return tempDataTable;
        }

        /// <summary>
        /// 两行以上时加合计行
        /// </summary>
        protected override void AddTotalRows(DataView dataView)
        {
            // Zero or one row gets no total row.
            if (dataView == null || dataView.Count <= 1)
            {
                return;
            }
            try
            {
                // AddNew needs AllowNew to be true.
                dataView.AllowNew = true;
                long sumDeliveryQty = 0;
                double sumDeliveryFee = 0;
                for (int i = 0; i < dataView.Count; i++)
                {
                    // Values are parsed from their text. An empty cell fails to parse, so the
                    // catch logs it and no total row is added.
                    sumDeliveryQty += long.Parse(dataView[i].Row["DeliveryQty"].ToString());
                    sumDeliveryFee += double.Parse(dataView[i].Row["DeliveryFee"].ToString());
                }
                DataRowView tempDataRowView = dataView.AddNew();
                tempDataRowView["CommodityID"] = SaleTradeView.Library.ResourceFields.Totalize;
                // Count already includes the new row, so one is subtracted. Example: 3 data rows
                // make Count 4, which shows 共3条.
                tempDataRowView["CommodityName"] = "共" + (dataView.Count - 1) + "条";
                tempDataRowView["DeliveryQty"] = sumDeliveryQty;
                tempDataRowView["DeliveryFee"] = sumDeliveryFee;
                // Commits the new row into the view's table.
                tempDataRowView.EndEdit();
            }
            catch (Exception ex)
            {
                SaleService.SaleMemoryData.GetInstance().SaleLogger.Error("提货添加合计行出错： " + ex.Message);
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        internal override void DataQuery()
        {
            // The application list is filled by FillData and the deliverable quantities by
            // FillData2.
            saleTrade.queryData.SaleDeliveryQuery();
            saleTrade.queryData.SaleEnableDeliveryQuery();
        }

        #region 提货申请、撤销、确认
        /// <summary>
        /// These are created in code, not in the designer.
        /// </summary>
        private ZenvovelButton btnApply;
        private ZenvovelButton btnRevoke;
        private ZenvovelButton btnSure;
        private Label lbEnableDelivery;

        /// <summary>
        /// 筛选栏右侧：申请提货（SaleSimpleDelivery）、撤销、确认，以及可提货数量
        /// </summary>
        private void AddOperateButtons()
        {
            // x is a running left edge 20 px past Reset. NewOperateButton advances it for each
            // button.
            int x = btnReset.Right + 20;
            btnApply = NewOperateButton("btnApply", "申请提货", ref x);
            btnApply.Click += (s, e) =>
            {
                // The dialog is modal, and this page does not refresh after it closes.
                OperateDialogForm.SaleSimpleDelivery dialog = new OperateDialogForm.SaleSimpleDelivery(saleTrade);
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowDialog(this);
            };
            btnRevoke = NewOperateButton("btnRevoke", "撤 销", ref x);
            // Operate checks the selection and asks for confirmation before send receives the ID.
            btnRevoke.Click += (s, e) => Operate("撤销", id => new SaleDeliveryRevokeService().SaleDeliveryRevokeByAsync(new SaleDeliveryRevokeConditionVO { DeliveryApplyID = id }, OperateCallback));
            btnSure = NewOperateButton("btnSure", "确 认", ref x);
            btnSure.Click += (s, e) => Operate("确认", id => new SaleDeliverySureService().SaleDeliverySureByAsync(new SaleDeliverySureConditionVO { DeliveryApplyID = id }, OperateCallback));
            lbEnableDelivery = new Label();
            lbEnableDelivery.AutoSize = true;
            // Placed at the x left after the three buttons and aligned with lbCommodityID's top.
            lbEnableDelivery.Location = new System.Drawing.Point(x, lbCommodityID.Top);
            pnlFilter.Controls.Add(lbEnableDelivery);
        }

        private ZenvovelButton NewOperateButton(string name, string text, ref int x)
        {
            ZenvovelButton button = new ZenvovelButton();
            button.Name = name;
            button.Text = text;
            // Example: a 56-wide search button gives a 72-wide button, and x then advances by 82.
            button.Size = new System.Drawing.Size(btnSearch.Width + 16, btnSearch.Height);
            button.Location = new System.Drawing.Point(x, btnSearch.Top);
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            ControlColorSet.SetColor(button);
            pnlFilter.Controls.Add(button);
            x += button.Width + 10;
            return button;
        }

        /// <summary>
        /// 对选中的提货申请执行撤销或确认
        /// </summary>
        private void Operate(string operation, Action<string> send)
        {
            // Rejects no selection, a table without DeliveryApplyID, or the total row, which is
            // recognised by CommodityID equal to Totalize.
            if (dgvDeliveryQuery.CurrentRow == null || !dataTable.Columns.Contains("DeliveryApplyID")
                || Convert.ToString(dgvDeliveryQuery.CurrentRow.Cells["CommodityID"].Value) == ResourceFields.Totalize)
            {
                MyMessageBox.Show("请选择一条提货申请！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
                return;
            }
            string id = Convert.ToString(dgvDeliveryQuery.CurrentRow.Cells["DeliveryApplyID"].Value);
            if (DialogResult.OK == MyMessageBox.Show(string.Format("确定{0}提货申请{1}吗？", operation, id), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, ResourceFields.IconLabel))
            {
                // The request is sent only after OK.
                send(id);
            }
        }

        private void OperateCallback(object o)
        {
            // Send dispatches synchronously on the main form's context, so GetOperateResult runs
            // there while the callback waits.
            saleTrade.synchronizationContest.Send(new SendOrPostCallback(GetOperateResult), o);
        }

        private void GetOperateResult(object o)
        {
            // result stays null for an unknown response type or a missing Result, and that is
            // reported as a timeout.
            CommunicateInterface.Zenvovel.VO.XmlVO.ResultVO result = null;
            if (o is SaleDeliveryRevokeResponseVO)
            {
                result = ((SaleDeliveryRevokeResponseVO)o).Result;
            }
            else if (o is SaleDeliverySureResponseVO)
            {
                result = ((SaleDeliverySureResponseVO)o).Result;
            }
            if (result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand, ResourceFields.IconLabel);
                return;
            }
            // Only a negative RetCode counts as failure; zero or positive is success.
            if (result.RetCode < 0)
            {
                MyMessageBox.Show(result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            MyMessageBox.Show("操作成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            // Asks HoldSum to query again and clears FirmInfo's timer so its next RefreshData
            // queries the server. DataQuery then reloads this page at once.
            saleTrade.dataOrderQueryWindows["HoldSum"].isTryDataQuery = true;
            saleTrade.dataOrderQueryWindows["FirmInfo"].LastFreshTime = DateTime.MinValue;
            DataQuery();
        }

        /// <summary>
        /// 可提货数量（issue_enable_delivery_query）
        /// </summary>
        internal override void FillData2(object o)
        {
            // A null or mismatched list leaves items empty, so the label shows 无.
            List<SaleEnableDeliveryQueryResultCollectionVO> list = o as List<SaleEnableDeliveryQueryResultCollectionVO>;
            List<string> items = new List<string>();
            if (list != null)
            {
                foreach (SaleEnableDeliveryQueryResultCollectionVO vo in list)
                {
                    // Example: commodity A01 with quantity 100 gives A01 100, and entries are
                    // joined with a full-width comma.
                    items.Add(vo.CommodityID + " " + vo.DeliveryQty);
                }
            }
            lbEnableDelivery.Text = "可提货：" + (items.Count == 0 ? "无" : string.Join("，", items.ToArray()));
        }
        #endregion


        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // sql is updated even when ButtonRefreshData refuses. The new filter then applies at
            // the next FillData or MemoryDataQuery.
            CreateSql();

            ButtonRefreshData(Config.ButtonRefreshTime);
        }

        /// <summary>
        /// 根据输入条件生成sql
        /// </summary>
        private void CreateSql()
        {
            sql = "1=1";
            if (!string.IsNullOrEmpty(tbCommodityID.Text))
            {
                // Single quotes are doubled for DataTable.Select literals, so O'Neil becomes
                // 'O''Neil'. The match is exact equality.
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
            // Re-filters the data already held with the current sql and makes no server call. The
            // sql is not rebuilt here.
            BindingData("DeliveryApplyID");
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

            // This has the same effect as CreateSql with both boxes empty.
            sql = "1=1";

            // Reset is throttled the same way as Search.
            ButtonRefreshData(Config.ButtonRefreshTime);
        }
    }
}
