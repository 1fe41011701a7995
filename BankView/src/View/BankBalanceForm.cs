/*
 * A dialog for querying a bank card's balance. On load it styles and sizes its controls, and it
 * records the vertical gap between two rows in moveDistance. A 300 ms timer then captures the UI
 * SynchronizationContext and fills the bank list. Choosing a bank shows or hides the fund and bank
 * password rows according to that bank's flags, and shifts the rows below by moveDistance. The
 * query button checks the visible inputs and starts BalanceQueryService asynchronously. Its
 * callback is marshalled back through the captured context to show the balance or an error.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using SYSCommon.Library;
using SYSCommon.Enum;

using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using OwnDrawControl.Zenvovel.Control.MyComboBox;
using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyTextBox;

using BankView.Hanlde;

using BankProtocol.Zenvovel.VO.BankResponseVO;
using BankProtocol.Zenvovel.VO.BankInfoVO;

using BankService.Service;
using BankService.VO;

using BankService.Enum;
using CommunicateInterface.Zenvovel.VO.XmlVO;

namespace BankView.View
{
	public partial class BankBalanceForm : ZenvovelDIYForm.MyForm
	{
		/// <summary>
		/// Captured on the UI thread in delayTimer_Tick. BalanceQueryCallback relies on it to get
		/// back to the UI thread, so it must be set before any query can start.
		/// </summary>
		private System.Threading.SynchronizationContext synchronizationContext;
		private BalanceQueryService balanceQueryService;
		/// <summary>
		/// Maps a control's Name to the Name of the control that Tab should focus next.
		/// ProcessCmdKey reads it.
		/// </summary>
		private Dictionary<string, string> tabMap = new Dictionary<string, string>();
		/// <summary>
		/// Height of one input row, used to shift controls up or down when a password row is hidden
		/// or shown. It is zero until SetControls runs. At the designer positions it would be 128 -
		/// 97 = 31.
		/// </summary>
		private int moveDistance = 0;

		public BankBalanceForm()
		{
			InitializeComponent();
            // If the configured font is 12 units or smaller, a fixed 12-pixel regular font
            // replaces it.
            this.Font = SysFont.GetFont(SYSCommon.Enum.EFontSize.Font16, this.CreateGraphics());
            if (this.Font.Size <= 12)
            {
                this.Font = new System.Drawing.Font("宋体", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            }
		}

		#region 方法

		#region 设置界面控件样式

		private void SetStyle()
		{
			this.BackColor = SysColors.ShowDialogTopColor;
			this.TitleFontColor = SysColors.FormTopForColor;
			this.pnlContent.BackColor = SysColors.ShowDialogContentColor;

			Util.ControlStyle.SetLabel(this.lbBalanceBankSelect);
			Util.ControlStyle.SetLabel(this.lblFundPassword);
			Util.ControlStyle.SetLabel(this.lblBankPassword);
			Util.ControlStyle.SetLabel(this.lblBankBalance);
			Util.ControlStyle.SetLabel(this.lblBankBalanceValue);

			Util.ControlStyle.SetComboBoxEx(this.cmbBalanceBankSelect);
			Util.ControlStyle.SetMyTextBox(this.txtFundPassword);
			Util.ControlStyle.SetMyTextBox(this.txtBankPassword);

			Util.ControlStyle.SetResetButton(this.btnReset);
			Util.ControlStyle.SetSelectedButton(this.btnBalanceOK);
		}

		#endregion

		#region 设置界面控件的大小和位置
        private void SetControls()
        {
            // The saved rectangle for this form is applied only if it exists. The panel keeps
            // whatever is left after ControlLayout.ResizelHeight(28). For example, with a stored
            // height of 294 and a resize result of 28, the panel is 266 high.
            if (Hanlde.MemoryDataHandle.ControlsRectangle["BankBalanceForm"].ContainsKey("BankBalanceForm"))
            {
                int bankFormWidth = Hanlde.MemoryDataHandle.ControlsRectangle["BankBalanceForm"]["BankBalanceForm"].Width;
                int bankFormHeight = Hanlde.MemoryDataHandle.ControlsRectangle["BankBalanceForm"]["BankBalanceForm"].Height;
                this.Width = bankFormWidth;
                this.Height = bankFormHeight;
                pnlContent.Height = (this.Height - ControlLayout.ResizelHeight(28));

            }
			this.SetControlLayout(lbBalanceBankSelect);
			this.SetControlLayout(lblFundPassword);
			this.SetControlLayout(lblBankPassword);
			this.SetControlLayout(btnBalanceOK);
			this.SetControlLayout(btnReset);
			this.SetControlLayout(lblBankBalance);

			// Sizes are set before alignment, because CenterAlign places each input beside its
			// label using the label's final size and position.
			Util.UILayout.ResizeTextBox(txtFundPassword);
			Util.UILayout.ResizeTextBox(txtBankPassword);
			Util.UILayout.ResizeCombobox(cmbBalanceBankSelect);
			int distance = ControlLayout.ResizeWidth(7);
			Util.UILayout.CenterAlign(lbBalanceBankSelect, cmbBalanceBankSelect, distance);
			Util.UILayout.CenterAlign(lblFundPassword, txtFundPassword, distance);
			Util.UILayout.CenterAlign(lblBankPassword, txtBankPassword, distance);
			Util.UILayout.RightAlign(lblBankPassword, lblBankBalance);
			Util.UILayout.CenterAlign(lblBankBalance, lblBankBalanceValue, distance);

			// Measured after all layout is done, so the row shifts in the Add and Remove methods
			// use scaled distances.
			this.moveDistance = this.lblBankPassword.Location.Y - this.lblFundPassword.Location.Y;
		}

		private void SetControlLayout(Control control)
		{
			Util.UILayout.SetControlLocationAndSize("BankBalanceForm", control);
		}

		#endregion

		#region 加载数据

		private void InitBalanceQueryText()
		{
			cmbBalanceBankSelect.Items.Clear();
			// Index 0 is always this placeholder, which is why the other methods treat
			// SelectedIndex <= 0 as "no bank chosen".
			cmbBalanceBankSelect.Items.Add(MemoryDataHandle.ResourceContents["SELECT"].ToString());
			List<BankInfoVO> bankList = MemoryDataHandle.GetUserDataInfo(EUserDataName.ValidBankInfoList) as List<BankInfoVO>;
			if (bankList != null && bankList.Count > 0)
			{
				foreach (BankInfoVO bank in bankList)
				{
					// Only banks that support balance queries and have RegestState == 1 are
					// listed.
					if (bank.IsSupportQueryBalance && bank.RegestState == 1)
					{
						cmbBalanceBankSelect.Items.Add(bank.BankName);
					}
				}
			}
			// Moving from -1 to 0 raises SelectedIndexChanged, which clears the inputs and re-runs
			// the password-row layout.
			cmbBalanceBankSelect.SelectedIndex = 0;
		}

		#endregion

		#region 余额查询
		//重置所有信息
		private void btnReset_Click(object sender, EventArgs e)
		{
			// Setting the index raises SelectedIndexChanged only if it was not already 0, so the
			// fields are also cleared explicitly.
			cmbBalanceBankSelect.SelectedIndex = 0;
			txtFundPassword.Text = "";
			txtBankPassword.Text = "";
			lblBankBalanceValue.Text = "";
		}

		//余额查询
		private void btnBalanceOK_Click(object sender, EventArgs e)
		{

			if (cmbBalanceBankSelect.SelectedIndex <= 0)
			{
				MyMessageBox.Show(MemoryDataHandle.ResourceContents["TIPBALANCEQUERYSELECTBANK"].ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(),
					MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
				return;
			}

			// Each password is checked only while its row is visible. Hidden rows were cleared on
			// the last bank change, so an empty value is sent for them.
			if (this.txtFundPassword.Visible)
			{
				if (String.IsNullOrEmpty(txtFundPassword.Text))
				{
					MyMessageBox.Show(MemoryDataHandle.ResourceContents["TIPFUNDSPASSWORDVALID"].ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(),
						MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
					return;
				}
                if (!UtilCommon.Validator.ValidateFundPassword(txtFundPassword.Text))
                {
                    MyMessageBox.Show("资金密码必须为6位数字", MemoryDataHandle.ResourceContents["TIP"].ToString(),
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
                    return;
                }
			}
			if (this.txtBankPassword.Visible)
			{
				if (String.IsNullOrEmpty(this.txtBankPassword.Text))
				{
					MyMessageBox.Show(this.lblBankPassword.Text + "不能为空", MemoryDataHandle.ResourceContents["TIP"].ToString(),
						MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
					return;
				}
				// The bank password must be exactly 6 digits. The message uses the label text,
				// which may hold the bank's own name for its password.
				if (!UtilCommon.Validator.IsIntegerLength(this.txtBankPassword.Text, 6, 6))
				{
					MyMessageBox.Show(this.lblBankPassword.Text+"必须为6位数字", MemoryDataHandle.ResourceContents["TIP"].ToString(),
						MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
					return;
				}
			}

			// A new service is created for every query. Its completion callback runs
			// BalanceQueryCallback.
			balanceQueryService = new BalanceQueryService();
			BalanceQueryConditionVO condition = new BalanceQueryConditionVO();
			// The BankID is looked up from the displayed bank name, so it depends on the names in
			// the combo box matching those known to DataConvert.
			condition.BankID = Util.DataConvert.GetBankIDByName(cmbBalanceBankSelect.SelectedItem.ToString()).ToString();
			condition.FundPassword = this.txtFundPassword.Text;
			condition.BankPassword = this.txtBankPassword.Text;
			// The bank cannot be changed while a query is in flight, so the result always belongs
			// to the bank shown. The button is also disabled until the result arrives.
			this.cmbBalanceBankSelect.Enabled = false;
			// Both controls are re-enabled in GetBalanceQueryResult, on both its success and its
			// error branch.
			this.btnBalanceOK.Enabled = false;
			WaitCallback callback = new WaitCallback(BalanceQueryCallback);
			balanceQueryService.QueryBalanceByAsync(condition, callback);
		}

		private void BalanceQueryCallback(object o)
		{
			SendOrPostCallback cal = new SendOrPostCallback(GetBalanceQueryResult);
			// Send runs GetBalanceQueryResult on the UI thread through the captured context, and
			// blocks the calling thread until it returns.
			this.synchronizationContext.Send(cal, o);
		}

		private void GetBalanceQueryResult(object o)
		{
            BalanceQueryResponseVO result = o as BalanceQueryResponseVO;

            // A RetCode of zero or more counts as success. For example, a balance of 1234.5 is
            // shown as "1234.50".
            if (result.Result.RetCode >= 0)
            {
                this.lblBankBalanceValue.Text = result.Result.BankBalance.ToString("f2");
            }
            else
            {
                MyMessageBox.Show(result.Result.RetMessage.ToString(), MemoryDataHandle.ResourceContents["TIP"].ToString(),
                  MessageBoxButtons.OK, MessageBoxIcon.Error, MemoryDataHandle.AppIcon);
            }
			this.cmbBalanceBankSelect.Enabled = true;
			this.btnBalanceOK.Enabled = true;
		}

		#endregion

		

		#region 其他
		private void BankBanlanceForm2_Load(object sender, EventArgs e)
		{
			// The designer sets OwnerDrawFixed, and this switches the combo box to standard
			// drawing at run time.
			this.cmbBalanceBankSelect.DrawMode = DrawMode.Normal;
			// Data loading is left to the first timer tick 300 ms later, after Load has finished.
			this.delayTimer.Enabled = true;
			this.SetStyle();
			// SetControls must run before SetBankBalanceQueryLayout, because it computes the
			// moveDistance that the row shifts use.
			this.SetControls();
			this.SetBankBalanceQueryLayout();
		}

		private void delayTimer_Tick(object sender, EventArgs e)
		{
			// The timer is stopped first, so this body runs only once. This matters because a
			// second InitTabMap would fail on duplicate keys.
			this.delayTimer.Enabled = false;
			this.synchronizationContext = System.Threading.SynchronizationContext.Current;
			this.InitBalanceQueryText();
			this.InitTabMap();
		}

		private void InitTabMap()
		{
			this.tabMap.Add("cmbBalanceBankSelect", "txtFundPassword");
			this.tabMap.Add("txtFundPassword", "txtBankPassword");
			this.tabMap.Add("txtBankPassword", "cmbBalanceBankSelect");
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Control control = this.ActiveControl;
			// Only a plain Tab is handled here, since keyData is compared with Keys.Tab exactly.
			// Shift+Tab and any other key go to the base handling.
			if (keyData == Keys.Tab && control != null)
			{
				if (this.tabMap.ContainsKey(control.Name))
				{
					Control[] findControl = this.Controls.Find(this.tabMap[control.Name], true);
					if (findControl.Length > 0)
					{
						this.ActivieParentContainerIfNeeded(findControl[0]);
						findControl[0].Focus();
						// Focus fails on a hidden target, such as a password box whose row is
						// removed. In that case Focused is false and the key falls through to the
						// normal tab order.
						if (findControl[0].Focused)
						{
							return true;
						}
					}
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void ActivieParentContainerIfNeeded(Control child)
		{
			if (child.Visible)
			{
				return;
			}
			// Walks up the parent chain until it reaches a TabPage or runs out of parents. The
			// page is selected only if one was found.
			Control parent = child.Parent;
			while (parent != null)
			{
				if (parent is TabPage)
				{
					break;
				}
				parent = parent.Parent;
			}
			if (parent is TabPage)
			{
				(parent.Parent as TabControl).SelectedTab = parent as TabPage;
			}
		}

		private void cmbBalanceBankSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			lblBankBalanceValue.Text = "";
			this.txtFundPassword.Text = "";
			this.txtBankPassword.Text = "";
			// The inputs are cleared before the layout changes, so values typed for one bank are
			// never sent for another.
			this.SetBankBalanceQueryLayout();
		}

		private void SetBankBalanceQueryLayout()
		{
			// Both rows are hidden by default. They stay hidden for the placeholder, and also when
			// the selected name matches no bank in ValidBankInfoList.
			bool isRemoveFundPassword = true;
			bool isRemoveBankPassword = true;
			if (cmbBalanceBankSelect.SelectedIndex > 0)
			{
				List<BankInfoVO> bankList = MemoryDataHandle.GetUserDataInfo(EUserDataName.ValidBankInfoList) as List<BankInfoVO>;
				foreach (BankInfoVO bank in bankList)
				{
					if (bank.BankName == cmbBalanceBankSelect.SelectedItem.ToString())
					{
						if (!bank.QueryBalanceIsNeedBankPassword)
						{
							isRemoveBankPassword = true;
						}
						else
						{
							isRemoveBankPassword = false;
						}

						if (!bank.QueryBalanceIsNeedFundPassword)
						{
							isRemoveFundPassword = true;
						}
						else
						{
							isRemoveFundPassword = false;
						}
						// The bank password label takes the bank's own name for the password and
						// is then realigned, since its text width may change.
						this.lblBankPassword.Text = bank.BankPasswordName;
						Util.UILayout.RightAlign(lbBalanceBankSelect, lblBankPassword);
						break;
					}
				}
			}
			else
			{
				this.lblBankPassword.Text = "银行密码";
				Util.UILayout.RightAlign(lbBalanceBankSelect, lblBankPassword);
			}
			this.SetBankBalanceControlsLocation(isRemoveFundPassword, isRemoveBankPassword);
		}

		/// <summary>
		/// Each row is added or removed only when its visibility actually changes, so calling this
		/// again with the same flags moves nothing. The fund row is handled first, because the Add
		/// and Remove methods for the bank row position it according to whether the fund row is
		/// visible.
		/// </summary>
		private void SetBankBalanceControlsLocation(bool isRemoveOutFundPassword, bool isRemoveOutFundBankPassword)
		{
			if (this.lblFundPassword.Visible && isRemoveOutFundPassword)
			{
				this.RemoveFundPassword();
			}
			if (!this.lblFundPassword.Visible && !isRemoveOutFundPassword)
			{
				this.AddFundPassword();
			}
			if (this.lblBankPassword.Visible && isRemoveOutFundBankPassword)
			{
				this.RemoveBankPassword();
			}
			if (!this.lblBankPassword.Visible && !isRemoveOutFundBankPassword)
			{
				this.AddBankPassword();
			}
		}

		private void RemoveFundPassword()
		{
			this.lblFundPassword.Visible = false;
			this.txtFundPassword.Visible = false;

			// The bank row, if shown, moves up into the fund row's old position. Everything below
			// it moves up by one row in either branch.
			Point point = this.lblFundPassword.Location;
			if (this.lblBankPassword.Visible)
			{
				this.lblBankPassword.Location = point;
				int distance = ControlLayout.ResizeWidth(7);
				this.lblBankBalance.Location = new Point(this.lblBankBalance.Location.X, this.lblBankBalance.Location.Y - this.moveDistance);
				Util.UILayout.CenterAlign(lblBankBalance, lblBankBalanceValue, distance);
				Util.UILayout.RightAlign(lbBalanceBankSelect, lblBankPassword);
				Util.UILayout.CenterAlign(lblBankPassword, txtBankPassword, distance);
				this.btnReset.Location = new Point(this.btnReset.Location.X, this.btnReset.Location.Y - this.moveDistance);
				this.btnBalanceOK.Location = new Point(this.btnBalanceOK.Location.X, this.btnBalanceOK.Location.Y - this.moveDistance);
			}
			else
			{
				int distance = ControlLayout.ResizeWidth(7);
				this.btnReset.Location = new Point(this.btnReset.Location.X, this.btnReset.Location.Y - this.moveDistance);
				this.btnBalanceOK.Location = new Point(this.btnBalanceOK.Location.X, this.btnBalanceOK.Location.Y - this.moveDistance);
				this.lblBankBalance.Location = new Point(this.lblBankBalance.Location.X, this.lblBankBalance.Location.Y - this.moveDistance);
				Util.UILayout.CenterAlign(lblBankBalance, lblBankBalanceValue, distance);
			}
		}

		private void RemoveBankPassword()
		{
			this.lblBankPassword.Visible = false;
			this.txtBankPassword.Visible = false;

			// Only the balance row and the buttons move up one row. The fund row sits above the
			// bank row and does not move.
			if (this.lblFundPassword.Visible)
			{
				int distance = ControlLayout.ResizeWidth(7);
				this.lblBankBalance.Location = new Point(this.lblBankBalance.Location.X, this.lblBankBalance.Location.Y - this.moveDistance);
				Util.UILayout.CenterAlign(lblBankBalance, lblBankBalanceValue, distance);
				this.btnReset.Location = new Point(this.btnReset.Location.X, this.btnReset.Location.Y - this.moveDistance);
				this.btnBalanceOK.Location = new Point(this.btnBalanceOK.Location.X, this.btnBalanceOK.Location.Y - this.moveDistance);

			}
			else
			{
				int distance = ControlLayout.ResizeWidth(7);
				this.btnReset.Location = new Point(this.btnReset.Location.X, this.btnReset.Location.Y - this.moveDistance);
				this.btnBalanceOK.Location = new Point(this.btnBalanceOK.Location.X, this.btnBalanceOK.Location.Y - this.moveDistance);
				this.lblBankBalance.Location = new Point(this.lblBankBalance.Location.X, this.lblBankBalance.Location.Y - this.moveDistance);
				Util.UILayout.CenterAlign(lblBankBalance, lblBankBalanceValue, distance);
			}
		}

		private void AddFundPassword()
		{
			this.lblFundPassword.Visible = true;
			this.txtFundPassword.Visible = true;
			if (this.lblBankPassword.Visible)
			{
				// The bank label is moved to the balance label's current position and then
				// right-aligned to the bank-select label. After that, the balance row and the
				// buttons move down one row.
				Point point = this.lblBankBalance.Location;
				this.lblBankPassword.Location = point;
				int distance = ControlLayout.ResizeWidth(7);
				Util.UILayout.RightAlign(lbBalanceBankSelect, lblBankPassword);
				Util.UILayout.CenterAlign(lblBankPassword, txtBankPassword, distance);
				this.btnReset.Location = new Point(this.btnReset.Location.X, this.btnReset.Location.Y + this.moveDistance);
				this.btnBalanceOK.Location = new Point(this.btnBalanceOK.Location.X, this.btnBalanceOK.Location.Y + this.moveDistance);
				this.lblBankBalance.Location = new Point(this.lblBankBalance.Location.X, this.lblBankBalance.Location.Y + this.moveDistance);
				Util.UILayout.CenterAlign(lblBankBalance, lblBankBalanceValue, distance);
			}
			else
			{
				int distance = ControlLayout.ResizeWidth(7);
				this.btnReset.Location = new Point(this.btnReset.Location.X, this.btnReset.Location.Y + this.moveDistance);
				this.btnBalanceOK.Location = new Point(this.btnBalanceOK.Location.X, this.btnBalanceOK.Location.Y + this.moveDistance);
				this.lblBankBalance.Location = new Point(this.lblBankBalance.Location.X, this.lblBankBalance.Location.Y + this.moveDistance);
				Util.UILayout.CenterAlign(lblBankBalance, lblBankBalanceValue, distance);
			}
		}

		private void AddBankPassword()
		{
			this.lblBankPassword.Visible = true;
			this.txtBankPassword.Visible = true;
			if (this.lblFundPassword.Visible)
			{
				// The bank row goes one row below the fund row if the fund row is shown, or one
				// row below the bank-select row otherwise. For example, 64 + 31 = 95 at the
				// designer positions.
				this.lblBankPassword.Location = new Point(this.lblBankPassword.Location.X, this.lblFundPassword.Location.Y + this.moveDistance);
				int distance = ControlLayout.ResizeWidth(7);
				Util.UILayout.CenterAlign(lblBankPassword, txtBankPassword, distance);
				this.btnReset.Location = new Point(this.btnReset.Location.X, this.btnReset.Location.Y + this.moveDistance);
				this.btnBalanceOK.Location = new Point(this.btnBalanceOK.Location.X, this.btnBalanceOK.Location.Y + this.moveDistance);
				this.lblBankBalance.Location = new Point(this.lblBankBalance.Location.X, this.lblBankBalance.Location.Y + this.moveDistance);
				Util.UILayout.CenterAlign(lblBankBalance, lblBankBalanceValue, distance);
			}
			else
			{
				this.lblBankPassword.Location = new Point(this.lbBalanceBankSelect.Location.X, this.lbBalanceBankSelect.Location.Y + this.moveDistance);
				int distance = ControlLayout.ResizeWidth(7);
				Util.UILayout.RightAlign(lbBalanceBankSelect, lblBankPassword);
				Util.UILayout.CenterAlign(lblBankPassword, txtBankPassword, distance);
				this.btnReset.Location = new Point(this.btnReset.Location.X, this.btnReset.Location.Y + this.moveDistance);
				this.btnBalanceOK.Location = new Point(this.btnBalanceOK.Location.X, this.btnBalanceOK.Location.Y + this.moveDistance);
				this.lblBankBalance.Location = new Point(this.lblBankBalance.Location.X, this.lblBankBalance.Location.Y + this.moveDistance);
				Util.UILayout.CenterAlign(lblBankBalance, lblBankBalanceValue, distance);
			}
		}

		private void txtOnlyInputNumber(object sender, KeyPressEventArgs e)
		{
			int start = (sender as TextBox).SelectionStart;
			int length = (sender as TextBox).SelectionLength;
			// A character that IsDBC rejects is replaced by the first character of its ToDBC
			// conversion before the digit test.
			if (!SelfControls.EncodeConvert.IsDBC(e.KeyChar.ToString()))
			{
				e.KeyChar = (SelfControls.EncodeConvert.ToDBC(e.KeyChar.ToString())).ToCharArray()[0];
			}
			(sender as TextBox).Text.Remove(start, length);
			// Digits, Enter (13) and Backspace (8) are accepted. Any other key is swallowed by
			// setting Handled.
			if (!char.IsNumber(e.KeyChar) && ((int)e.KeyChar != 13) && ((int)e.KeyChar != 8))
			{
				e.Handled = true;
			}
			else
			{
				e.Handled = false;
			}
		}

		#endregion

		#endregion
	}
}
