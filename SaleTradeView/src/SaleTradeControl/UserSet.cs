/*
 * Options panel that edits part of the static SaleSetInfo settings: default buy and sell
 * quantities, a per-order quantity cap, confirmation and notice dialogs, and what to clear or
 * focus after an order. Its controls are laid out in code from a running y coordinate. LoadSet
 * copies the current settings into the controls at construction and each time the panel becomes
 * visible. SaveSet validates the input, writes it back to SaleSetInfo, rewrites the user's whole
 * ini file and reloads SaleSetInfo from it. Each check box maps to a flag where 0 means on and 1
 * means off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyTextBox;
using SYSCommon;
using SYSCommon.Library;
using SaleTradeView.Handle;
using SaleTradeView.Library;
using UtilCommon;
using UtilFile.INI;

namespace SaleTradeView.SaleTradeControl
{
    /// <summary>
    /// 选项设置：下单默认数量、数量上限、确认与提示对话框、下单后的清除和焦点。
    /// 保存到本用户的 SaleModule/Config/&lt;UserID&gt;_SaleTradeSet.ini 并重新读入 SaleSetInfo
    /// </summary>
    public class UserSet : UserControl
    {
        /// <summary>
        /// 承载本控件的选项设置窗口；保存后由它刷新下单面板
        /// </summary>
        internal DialogForm.Set parentForm;

        private MyTextBox txtDefaultBuyCount;
        private MyTextBox txtDefaultSellCount;
        private CheckBox chkUseQtyLimit;
        private MyTextBox txtQtyUpperLimit;
        private CheckBox chkOrderShowDialog;
        private CheckBox chkOrderSuccessShowDialog;
        private CheckBox chkRevokeShowDialog;
        private CheckBox chkClearOrderInfo;
        private ComboBoxEx cboClearOrderInfo;
        private CheckBox chkSetFocus;
        private ComboBoxEx cboSetFocus;
        private Label lbInfo;
        private ZenvovelButton btnOK;
        private ZenvovelButton btnCancel;

        public UserSet()
        {
            InitializeComponent();
            SetColor();
            LoadSet();
            // Reloading on every show means the panel reflects the current settings and drops any
            // unsaved edits left from last time.
            VisibleChanged += (s, e) =>
            {
                if (Visible)
                {
                    LoadSet();
                }
            };
        }

        /// <summary>
        /// Each Add helper places a row at y and advances y by 30. The cap text box and the two
        /// combo boxes go back onto the row just used (y - 30), at x 220, beside their check box.
        /// The info label and the buttons follow the last row.
        /// </summary>
        private void InitializeComponent()
        {
            Name = "UserSet";
            Size = new Size(385, 332);
            int y = 14;
            txtDefaultBuyCount = AddTextBox("默认采购数量", ref y);
            txtDefaultSellCount = AddTextBox("默认销售数量", ref y);
            chkUseQtyLimit = AddCheckBox("启用单笔数量上限", ref y);
            y -= 30;
            txtQtyUpperLimit = NewTextBox(220, y);
            Controls.Add(txtQtyUpperLimit);
            y += 30;
            chkOrderShowDialog = AddCheckBox("下单前确认", ref y);
            chkOrderSuccessShowDialog = AddCheckBox("下单成功弹出提示框", ref y);
            chkRevokeShowDialog = AddCheckBox("撤单前确认", ref y);
            chkClearOrderInfo = AddCheckBox("下单成功后清除", ref y);
            cboClearOrderInfo = AddComboBox(y - 30, new object[] { "价格和数量", "价格", "数量" });
            chkSetFocus = AddCheckBox("下单成功后焦点移到", ref y);
            cboSetFocus = AddComboBox(y - 30, new object[] { "商品代码", "价格", "数量" });

            lbInfo = new Label();
            lbInfo.AutoSize = true;
            lbInfo.Location = new Point(20, y);
            lbInfo.Name = "lbInfo";
            Controls.Add(lbInfo);
            y += 24;

            btnOK = NewButton("btnOK", "保 存", 90, y);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = NewButton("btnCancel", "取 消", 210, y);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
        }

        /// <summary>
        /// The label sits 4 px below the box top so the text lines up with the box at x 220.
        /// </summary>
        private MyTextBox AddTextBox(string text, ref int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Text = text;
            label.Location = new Point(20, y + 4);
            Controls.Add(label);
            MyTextBox textBox = NewTextBox(220, y);
            textBox.DataType = DataType.Uinteger;
            Controls.Add(textBox);
            y += 30;
            return textBox;
        }

        /// <summary>
        /// The box is not added to Controls here; the caller must add it.
        /// </summary>
        private static MyTextBox NewTextBox(int x, int y)
        {
            MyTextBox textBox = new MyTextBox();
            textBox.Location = new Point(x, y);
            textBox.Size = new Size(130, 22);
            textBox.DataType = DataType.Uinteger;
            return textBox;
        }

        private CheckBox AddCheckBox(string text, ref int y)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.AutoSize = true;
            checkBox.Text = text;
            checkBox.Location = new Point(20, y + 2);
            Controls.Add(checkBox);
            y += 30;
            return checkBox;
        }

        /// <summary>
        /// Does not advance y; the caller passes the row. DropDownList restricts choices to the
        /// three items, whose indices are the values stored in clearOrderInfo and setFocus.
        /// </summary>
        private ComboBoxEx AddComboBox(int y, object[] items)
        {
            ComboBoxEx comboBox = new ComboBoxEx();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Location = new Point(220, y);
            comboBox.Size = new Size(130, 22);
            comboBox.Items.AddRange(items);
            Controls.Add(comboBox);
            return comboBox;
        }

        private static ZenvovelButton NewButton(string name, string text, int x, int y)
        {
            ZenvovelButton button = new ZenvovelButton();
            button.Name = name;
            button.Text = text;
            button.Location = new Point(x, y);
            button.Size = new Size(80, 28);
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.UseVisualStyleBackColor = false;
            return button;
        }

        /// <summary>
        /// Must run after InitializeComponent, because it colours only the controls already in
        /// Controls.
        /// </summary>
        private void SetColor()
        {
            BackColor = SysColors.ShowDialogContentColor;
            ForeColor = SysColors.TreeViewNodeForColor;
            foreach (Control control in Controls)
            {
                if (control is MyTextBox)
                {
                    ControlColorSet.SetColor((MyTextBox)control);
                }
                else if (control is ComboBoxEx)
                {
                    ControlColorSet.SetColor((ComboBoxEx)control);
                }
            }
            ControlColorSet.SetSureButtonColor(btnOK);
            ControlColorSet.SetCancelButtonColor(btnCancel);
        }

        /// <summary>
        /// 界面显示当前的 SaleSetInfo
        /// </summary>
        private void LoadSet()
        {
            txtDefaultBuyCount.Text = SaleSetInfo.defaultBuyCount.ToString();
            txtDefaultSellCount.Text = SaleSetInfo.defaultSellCount.ToString();
            // 数量上限：0 为启用（与下单校验一致）
            chkUseQtyLimit.Checked = SaleSetInfo.useQtyLimit == 0;
            txtQtyUpperLimit.Text = SaleSetInfo.qtyUpperLimit.ToString();
            chkOrderShowDialog.Checked = SaleSetInfo.orderShowDialog == 0;
            chkOrderSuccessShowDialog.Checked = SaleSetInfo.orderSuccessShowDialog == 0;
            chkRevokeShowDialog.Checked = SaleSetInfo.revokeShowDialog == 0;
            chkClearOrderInfo.Checked = SaleSetInfo.clearOrderInfoYN == 0;
            // Clamps the stored value to the three combo indices, so 5 shows index 2 and -1 shows
            // index 0.
            cboClearOrderInfo.SelectedIndex = Math.Min(Math.Max((int)SaleSetInfo.clearOrderInfo, 0), 2);
            chkSetFocus.Checked = SaleSetInfo.setFocusYN == 0;
            cboSetFocus.SelectedIndex = Math.Min(Math.Max((int)SaleSetInfo.setFocus, 0), 2);
            lbInfo.Text = string.Empty;
        }

        /// <summary>
        /// 校验后保存：默认数量不超过 32767，启用上限时上限为正整数
        /// </summary>
        internal bool SaveSet()
        {
            short buyCount, sellCount;
            long upperLimit;
            // short.TryParse rejects non-numbers and anything above 32767 (for example "40000"),
            // and negatives are rejected explicitly.
            if (!short.TryParse(txtDefaultBuyCount.Text.Trim(), out buyCount) || buyCount < 0
                || !short.TryParse(txtDefaultSellCount.Text.Trim(), out sellCount) || sellCount < 0)
            {
                ShowInfo("默认数量应为 0 到 32767 的整数");
                return false;
            }
            // The cap is validated and saved even when the limit check box is off, so it must
            // always be positive.
            if (!long.TryParse(txtQtyUpperLimit.Text.Trim(), out upperLimit) || upperLimit <= 0)
            {
                ShowInfo("数量上限应为正整数");
                return false;
            }
            // Nothing is assigned until both checks pass, so a rejected save leaves SaleSetInfo
            // unchanged.
            SaleSetInfo.defaultBuyCount = buyCount;
            SaleSetInfo.defaultSellCount = sellCount;
            SaleSetInfo.useQtyLimit = (short)(chkUseQtyLimit.Checked ? 0 : 1);
            SaleSetInfo.qtyUpperLimit = upperLimit;
            SaleSetInfo.orderShowDialog = (short)(chkOrderShowDialog.Checked ? 0 : 1);
            SaleSetInfo.orderSuccessShowDialog = (short)(chkOrderSuccessShowDialog.Checked ? 0 : 1);
            SaleSetInfo.revokeShowDialog = (short)(chkRevokeShowDialog.Checked ? 0 : 1);
            SaleSetInfo.clearOrderInfoYN = (short)(chkClearOrderInfo.Checked ? 0 : 1);
            SaleSetInfo.clearOrderInfo = (short)cboClearOrderInfo.SelectedIndex;
            SaleSetInfo.setFocusYN = (short)(chkSetFocus.Checked ? 0 : 1);
            SaleSetInfo.setFocus = (short)cboSetFocus.SelectedIndex;
            WriteSetFile();
            // Reloading after the write means the settings in effect are exactly what the file now
            // holds.
            SaleSetInfo.InitSaleSetInfo();
            return true;
        }

        /// <summary>
        /// 写本用户的设置文件；SaleSetInfo 有此文件时只读它，所以写入全部设置项
        /// </summary>
        private static void WriteSetFile()
        {
            // The file name includes the current user's UserID, so each user keeps a separate
            // file.
            string userID = CommonMemoryData.GetInstance().GetCurUserInfo().UserID;
            IniFile ini = new IniFile(EnvironmentUtil.GetFullPath(string.Format("SaleModule/Config/{0}_SaleTradeSet.ini", userID)));
            // Settings this panel does not show, such as lock time and sound, are written back
            // unchanged from SaleSetInfo.
            ini.IniWriteValue("SystemParameter", "InitGUI", SaleSetInfo.initGUI.ToString());
            ini.IniWriteValue("SystemParameter", "OrderType", SaleSetInfo.orderType.ToString());
            ini.IniWriteValue("SystemParameter", "CalculationBuyCount", SaleSetInfo.calculationBuyCount.ToString());
            ini.IniWriteValue("SystemParameter", "LockTime", SaleSetInfo.lockTime.ToString());
            ini.IniWriteValue("SystemParameter", "WrongCount", SaleSetInfo.wrongCount.ToString());
            ini.IniWriteValue("SystemParameter", "DoubleSwith", SaleSetInfo.doubleSwith.ToString());
            ini.IniWriteValue("PriceQtyStrategy", "UseQtyLimit", SaleSetInfo.useQtyLimit.ToString());
            ini.IniWriteValue("PriceQtyStrategy", "QtyUpperLimit", SaleSetInfo.qtyUpperLimit.ToString());
            ini.IniWriteValue("PriceQtyStrategy", "DefaultBuyPrice", SaleSetInfo.defaultBuyPrice.ToString());
            ini.IniWriteValue("PriceQtyStrategy", "DefaultBuyCount", SaleSetInfo.defaultBuyCount.ToString());
            ini.IniWriteValue("PriceQtyStrategy", "DefaultSellPrice", SaleSetInfo.defaultSellPrice.ToString());
            ini.IniWriteValue("PriceQtyStrategy", "DefaultSellCount", SaleSetInfo.defaultSellCount.ToString());
            ini.IniWriteValue("SpeedyStrategy", "OrderShowDialog", SaleSetInfo.orderShowDialog.ToString());
            ini.IniWriteValue("SpeedyStrategy", "OrderSuccessShowDialog", SaleSetInfo.orderSuccessShowDialog.ToString());
            ini.IniWriteValue("SpeedyStrategy", "OrderFailureShowDialog", SaleSetInfo.orderFailureShowDialog.ToString());
            ini.IniWriteValue("SpeedyStrategy", "RevokeShowDialog", SaleSetInfo.revokeShowDialog.ToString());
            ini.IniWriteValue("SpeedyStrategy", "RevokeSuccessShowDialog", SaleSetInfo.revokeSuccessShowDialog.ToString());
            ini.IniWriteValue("SpeedyStrategy", "RevokeFailureShowDialog", SaleSetInfo.revokeFailureShowDialog.ToString());
            ini.IniWriteValue("SpeedyStrategy", "ClickHQFillOrderPrice", SaleSetInfo.clickHQFillOrderPrice.ToString());
            ini.IniWriteValue("SpeedyStrategy", "TradeReturnYN", SaleSetInfo.tradeReturnYN.ToString());
            ini.IniWriteValue("SpeedyStrategy", "PopStay", SaleSetInfo.popStay.ToString());
            ini.IniWriteValue("SpeedyStrategy", "SetFocusYN", SaleSetInfo.setFocusYN.ToString());
            ini.IniWriteValue("SpeedyStrategy", "SetFocus", SaleSetInfo.setFocus.ToString());
            ini.IniWriteValue("SpeedyStrategy", "ClearOrderInfoYN", SaleSetInfo.clearOrderInfoYN.ToString());
            ini.IniWriteValue("SpeedyStrategy", "ClearOrderInfo", SaleSetInfo.clearOrderInfo.ToString());
            ini.IniWriteValue("SpeedyStrategy", "CloseMode", SaleSetInfo.closeMode.ToString());
            ini.IniWriteValue("SoundStrategy", "OpenClose", SaleSetInfo.openClose.ToString());
            ini.IniWriteValue("SoundStrategy", "SoundSource", SaleSetInfo.soundSource.ToString());
        }

        private void ShowInfo(string info)
        {
            // Errors appear in the error colour; LoadSet clears the label again.
            lbInfo.ForeColor = SysColors.ErrorColor;
            lbInfo.Text = info;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!SaveSet())
            {
                return;
            }
            // When the panel is not inside a visible Set dialog, it stays open and confirms the
            // save in the normal colour.
            if (parentForm != null && parentForm.Visible)
            {
                parentForm.RefreshOrderForm();
                parentForm.Close();
            }
            else
            {
                lbInfo.ForeColor = SysColors.ForeColor;
                lbInfo.Text = "设置已保存";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancelling discards edits by reloading the saved settings before closing the host
            // dialog.
            LoadSet();
            if (parentForm != null && parentForm.Visible)
            {
                parentForm.Close();
            }
        }
    }
}
