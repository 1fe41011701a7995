/*
 * Builds a trust-plan application dialog entirely in code, from labels that show the passed row,
 * then loads the warehouses for the row's commodity. Filling the warehouse list selects the first
 * entry; that selection fires QueryBill, which loads that warehouse's bills behind a leading empty
 * choice. The warehouses list must stay index-aligned with the warehouse combo items, because the
 * selected index picks the WarehouseID. Submitting checks the warehouse and the quantity, then
 * sends the application. On success, the dialog resets LastFreshTime on any open
 * "SaleTrustApplyQuery" window and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SaleProtocol.Zenvovel.VO.SaleResponseVO.SaleOperateResponseVO;
using SaleProtocol.Zenvovel.VO.SaleResultCollectionVO.SaleOperateResultCollectionVO;
using SaleService.Service.SaleOperateService;
using SaleService.VO.SaleOperateVO;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using SYSCommon.Library;

namespace SaleTradeView.OperateDialogForm
{
    /// <summary>
    /// 托管计划申请：选仓库（warehouse_query）和仓单（issue_trust_bill_query），填数量后申请（issue_trust_apply）
    /// </summary>
    public class SaleTrustApply : ZenvovelDIYForm.MyForm
    {
        /// <summary>
        /// May be null: the labels then show dashes and CommodityID is empty, but btnOK_Click still
        /// reads the TrustPlanID column directly.
        /// </summary>
        private readonly DataRow dataRow;
        private readonly SaleTrade mainForm;
        private readonly Panel pnlContext = new Panel();
        private readonly ComboBoxEx cboWarehouse = new ComboBoxEx();
        private readonly ComboBoxEx cboBill = new ComboBoxEx();
        private readonly MyTextBox tbQty = new MyTextBox();
        private readonly ZenvovelButton btnOK = new ZenvovelButton();
        private readonly ZenvovelButton btnCancel = new ZenvovelButton();
        private List<WarehouseQueryResultCollectionVO> warehouses = new List<WarehouseQueryResultCollectionVO>();

        public SaleTrustApply(DataRow row, SaleTrade saleTrade)
        {
            dataRow = row;
            mainForm = saleTrade;
            InitializeComponent();
            SetColor();
            QueryWarehouse();
        }

        /// <summary>
        /// Layout: six info rows 26 px apart from y 12, so the warehouse row sits at 168, the bill
        /// row at 198, the quantity row at 228 and the buttons at 268.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "托管计划申请";
            Icon = ResourceFields.IconLabel;
            Font = FormStyleConfig.QueryFont;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 330);
            pnlContext.Dock = DockStyle.Bottom;
            pnlContext.Size = new Size(360, 300);
            Controls.Add(pnlContext);

            int y = 12;
            foreach (string[] item in new[]
            {
                new[] { "计划编号", "TrustPlanID" }, new[] { "商品代码", "CommodityID" }, new[] { "商品名称", "CommodityName" },
                new[] { "托管价格", "TrustPrice" }, new[] { "托管开始日期", "TrustStartDate" }, new[] { "托管结束日期", "TrustEndDate" }
            })
            {
                AddLabel(item[0], 20, y);
                AddLabel(dataRow != null && dataRow.Table.Columns.Contains(item[1]) ? Convert.ToString(dataRow[item[1]]) : "-", 140, y);
                y += 26;
            }
            AddLabel("仓库", 20, y + 3);
            AddInput(cboWarehouse, y);
            cboWarehouse.DropDownStyle = ComboBoxStyle.DropDownList;
            cboWarehouse.SelectedIndexChanged += (s, e) => QueryBill();
            y += 30;
            AddLabel("仓单", 20, y + 3);
            AddInput(cboBill, y);
            cboBill.DropDownStyle = ComboBoxStyle.DropDownList;
            y += 30;
            AddLabel("申请数量", 20, y + 3);
            AddInput(tbQty, y);
            tbQty.DataType = DataType.Uinteger;
            y += 40;
            btnOK.Text = "提 交";
            btnOK.Location = new Point(80, y);
            btnCancel.Text = "取 消";
            btnCancel.Location = new Point(200, y);
            foreach (ZenvovelButton button in new[] { btnOK, btnCancel })
            {
                button.Size = new Size(80, 28);
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                pnlContext.Controls.Add(button);
            }
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += (s, e) => Close();
        }

        private void AddLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Text = text;
            label.Location = new Point(x, y);
            pnlContext.Controls.Add(label);
        }

        /// <summary>
        /// Every input sits in the value column at x 140 with a fixed 180 by 22 size.
        /// </summary>
        private void AddInput(Control input, int y)
        {
            input.Location = new Point(140, y);
            input.Size = new Size(180, 22);
            pnlContext.Controls.Add(input);
        }

        private void SetColor()
        {
            BackColor = SysColors.ShowDialogTopColor;
            ForeColor = SysColors.ForeColor;
            TitleFontColor = SysColors.FormTopForColor;
            pnlContext.BackColor = SysColors.ShowDialogContentColor;
            ControlColorSet.SetColor(cboWarehouse);
            ControlColorSet.SetColor(cboBill);
            ControlColorSet.SetColor(tbQty);
            ControlColorSet.SetSureButtonColor(btnOK);
            ControlColorSet.SetCancelButtonColor(btnCancel);
        }

        private string CommodityID
        {
            // Gives an empty string when there is no row or no CommodityID column, and that string
            // is still sent to both queries.
            get { return dataRow != null && dataRow.Table.Columns.Contains("CommodityID") ? Convert.ToString(dataRow["CommodityID"]) : string.Empty; }
        }

        /// <summary>
        /// 查询该商品可存放的仓库
        /// </summary>
        private void QueryWarehouse()
        {
            WarehouseQueryConditionVO condition = new WarehouseQueryConditionVO();
            condition.CommodityID = CommodityID;
            // Post does not block the service thread; FillWarehouse runs later on the main form's
            // context.
            new WarehouseQueryService().QueryWarehouseByAsync(condition, o => mainForm.synchronizationContest.Post(new SendOrPostCallback(FillWarehouse), o));
        }

        private void FillWarehouse(object o)
        {
            // A reply that is not a warehouse list is treated as empty, which clears the combo.
            warehouses = o as List<WarehouseQueryResultCollectionVO> ?? new List<WarehouseQueryResultCollectionVO>();
            cboWarehouse.Items.Clear();
            foreach (WarehouseQueryResultCollectionVO warehouse in warehouses)
            {
                cboWarehouse.Items.Add(warehouse.WarehouseName);
            }
            if (cboWarehouse.Items.Count > 0)
            {
                // Selecting index 0 fires SelectedIndexChanged and so QueryBill; with no
                // warehouses, no bill query is sent.
                cboWarehouse.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 查询所选仓库中本商品的仓单（可不选）
        /// </summary>
        private void QueryBill()
        {
            if (cboWarehouse.SelectedIndex < 0)
            {
                return;
            }
            SaleTrustBillQueryConditionVO condition = new SaleTrustBillQueryConditionVO();
            condition.CommodityID = CommodityID;
            // Relies on warehouses having the same order as the combo items.
            condition.WarehouseID = warehouses[cboWarehouse.SelectedIndex].WarehouseID;
            new SaleTrustBillQueryService().QuerySaleTrustBillByAsync(condition, o => mainForm.synchronizationContest.Post(new SendOrPostCallback(FillBill), o));
        }

        private void FillBill(object o)
        {
            SaleTrustBillQueryResponseVO response = o as SaleTrustBillQueryResponseVO;
            cboBill.Items.Clear();
            // The leading empty entry lets the user apply without a bill; choosing it sends an
            // empty BillID.
            cboBill.Items.Add(string.Empty);
            if (response != null && response.ResultList != null && response.ResultList.ResultCollection != null)
            {
                foreach (SaleTrustBillQueryResultCollectionVO bill in response.ResultList.ResultCollection)
                {
                    cboBill.Items.Add(bill.BillID);
                }
            }
            cboBill.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            long qty;
            if (cboWarehouse.SelectedIndex < 0)
            {
                MyMessageBox.Show("请选择仓库", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            // The text is trimmed and then parsed as a long, so "0", "-3" and "abc" are all
            // rejected.
            if (!long.TryParse(tbQty.Text.Trim(), out qty) || qty <= 0)
            {
                MyMessageBox.Show("申请数量必须为大于0的整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                tbQty.Focus();
                return;
            }
            SaleTrustApplyConditionVO condition = new SaleTrustApplyConditionVO();
            condition.TrustPlanID = Convert.ToString(dataRow["TrustPlanID"]);
            condition.WarehouseID = warehouses[cboWarehouse.SelectedIndex].WarehouseID;
            condition.ApplyQty = qty.ToString();
            // If no bill list has loaded yet, SelectedItem is null, and Convert.ToString turns it
            // into an empty string.
            condition.BillID = Convert.ToString(cboBill.SelectedItem);
            // Send holds the service thread until GetApplyResult has shown its message.
            new SaleTrustApplyService().SaleTrustApplyByAsync(condition, o => mainForm.synchronizationContest.Send(new SendOrPostCallback(GetApplyResult), o));
        }

        private void GetApplyResult(object o)
        {
            SaleTrustApplyResponseVO response = o as SaleTrustApplyResponseVO;
            if (response == null || response.Result == null)
            {
                MyMessageBox.Show("网络连接超时", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            if (response.Result.RetCode < 0)
            {
                MyMessageBox.Show("申请失败:" + response.Result.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error, ResourceFields.IconLabel);
                return;
            }
            MyMessageBox.Show("申请成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, ResourceFields.IconLabel);
            if (mainForm.dataOperatorQueryWindows.ContainsKey("SaleTrustApplyQuery"))
            {
                // Sets the open application query window's last refresh time to DateTime.MinValue.
                mainForm.dataOperatorQueryWindows["SaleTrustApplyQuery"].LastFreshTime = DateTime.MinValue;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
