namespace BankView.View
{
	partial class BankBalanceForm
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.delayTimer = new System.Windows.Forms.Timer(this.components);
			this.pnlContent = new System.Windows.Forms.Panel();
			this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
			this.lblBankPassword = new System.Windows.Forms.Label();
			this.txtBankPassword = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
			this.lblBankBalance = new System.Windows.Forms.Label();
			this.lblBankBalanceValue = new System.Windows.Forms.Label();
			this.lbBalanceBankSelect = new System.Windows.Forms.Label();
			this.cmbBalanceBankSelect = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
			this.lblFundPassword = new System.Windows.Forms.Label();
			this.btnBalanceOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
			this.txtFundPassword = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
			this.pnlContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// delayTimer
			// 
			this.delayTimer.Interval = 300;
			this.delayTimer.Tick += new System.EventHandler(this.delayTimer_Tick);
			// 
			// pnlContent
			// 
			this.pnlContent.Controls.Add(this.btnReset);
			this.pnlContent.Controls.Add(this.lblBankPassword);
			this.pnlContent.Controls.Add(this.txtBankPassword);
			this.pnlContent.Controls.Add(this.lblBankBalance);
			this.pnlContent.Controls.Add(this.lblBankBalanceValue);
			this.pnlContent.Controls.Add(this.lbBalanceBankSelect);
			this.pnlContent.Controls.Add(this.cmbBalanceBankSelect);
			this.pnlContent.Controls.Add(this.lblFundPassword);
			this.pnlContent.Controls.Add(this.btnBalanceOK);
			this.pnlContent.Controls.Add(this.txtFundPassword);
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlContent.Location = new System.Drawing.Point(1, 26);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(398, 267);
			this.pnlContent.TabIndex = 0;
			// 
			// btnReset
			// 
			this.btnReset.Angle = 0;
			this.btnReset.BackColor = System.Drawing.Color.CornflowerBlue;
			this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
			this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
			this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
			this.btnReset.FilletRadius = 2;
			this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
			this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReset.ForeColor = System.Drawing.Color.White;
			this.btnReset.IsSpecialBackColor = false;
			this.btnReset.Location = new System.Drawing.Point(166, 160);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(60, 21);
			this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Blue;
			this.btnReset.TabIndex = 23;
			this.btnReset.Text = "重填";
			this.btnReset.UseVisualStyleBackColor = false;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// lblBankPassword
			// 
			this.lblBankPassword.AutoSize = true;
			this.lblBankPassword.Location = new System.Drawing.Point(90, 128);
			this.lblBankPassword.Name = "lblBankPassword";
			this.lblBankPassword.Size = new System.Drawing.Size(53, 12);
			this.lblBankPassword.TabIndex = 27;
			this.lblBankPassword.Text = "银行密码";
			// 
			// txtBankPassword
			// 
			this.txtBankPassword.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.txtBankPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBankPassword.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
			this.txtBankPassword.Location = new System.Drawing.Point(161, 124);
			this.txtBankPassword.MaxLength = 6;
			this.txtBankPassword.Name = "txtBankPassword";
			this.txtBankPassword.PasswordChar = '*';
			this.txtBankPassword.Size = new System.Drawing.Size(150, 21);
			this.txtBankPassword.TabIndex = 20;
			this.txtBankPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyInputNumber);
			// 
			// lblBankBalance
			// 
			this.lblBankBalance.AutoSize = true;
			this.lblBankBalance.Location = new System.Drawing.Point(90, 196);
			this.lblBankBalance.Name = "lblBankBalance";
			this.lblBankBalance.Size = new System.Drawing.Size(53, 12);
			this.lblBankBalance.TabIndex = 25;
			this.lblBankBalance.Text = "银行余额";
			// 
			// lblBankBalanceValue
			// 
			this.lblBankBalanceValue.AutoSize = true;
			this.lblBankBalanceValue.Location = new System.Drawing.Point(161, 196);
			this.lblBankBalanceValue.Name = "lblBankBalanceValue";
			this.lblBankBalanceValue.Size = new System.Drawing.Size(0, 12);
			this.lblBankBalanceValue.TabIndex = 24;
			// 
			// lbBalanceBankSelect
			// 
			this.lbBalanceBankSelect.AutoSize = true;
			this.lbBalanceBankSelect.Location = new System.Drawing.Point(90, 64);
			this.lbBalanceBankSelect.Name = "lbBalanceBankSelect";
			this.lbBalanceBankSelect.Size = new System.Drawing.Size(53, 12);
			this.lbBalanceBankSelect.TabIndex = 18;
			this.lbBalanceBankSelect.Text = "选择银行";
			// 
			// cmbBalanceBankSelect
			// 
			this.cmbBalanceBankSelect.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.cmbBalanceBankSelect.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbBalanceBankSelect.FormattingEnabled = true;
			this.cmbBalanceBankSelect.IntegralHeight = false;
			this.cmbBalanceBankSelect.IsDefineItemForeColor = false;
			this.cmbBalanceBankSelect.ItemBackColor = System.Drawing.Color.DodgerBlue;
			this.cmbBalanceBankSelect.ItemForeColor = System.Drawing.Color.White;
			this.cmbBalanceBankSelect.ItemHeight = 25;
			this.cmbBalanceBankSelect.Location = new System.Drawing.Point(161, 59);
			this.cmbBalanceBankSelect.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
			this.cmbBalanceBankSelect.Name = "cmbBalanceBankSelect";
			this.cmbBalanceBankSelect.PaddingLeft = 3;
			this.cmbBalanceBankSelect.PadValue = 0;
			this.cmbBalanceBankSelect.Size = new System.Drawing.Size(150, 31);
			this.cmbBalanceBankSelect.Style = OwnDrawControl.ControlStyleEnum.Blue;
			this.cmbBalanceBankSelect.TabIndex = 26;
			this.cmbBalanceBankSelect.TextPadValue = 3;
			this.cmbBalanceBankSelect.SelectedIndexChanged += new System.EventHandler(this.cmbBalanceBankSelect_SelectedIndexChanged);
			// 
			// lblFundPassword
			// 
			this.lblFundPassword.AutoSize = true;
			this.lblFundPassword.Location = new System.Drawing.Point(90, 97);
			this.lblFundPassword.Name = "lblFundPassword";
			this.lblFundPassword.Size = new System.Drawing.Size(53, 12);
			this.lblFundPassword.TabIndex = 19;
			this.lblFundPassword.Text = "资金密码";
			// 
			// btnBalanceOK
			// 
			this.btnBalanceOK.Angle = 0;
			this.btnBalanceOK.BackColor = System.Drawing.Color.CornflowerBlue;
			this.btnBalanceOK.BrushColorBottom = System.Drawing.Color.Empty;
			this.btnBalanceOK.BrushColorTop = System.Drawing.Color.Blue;
			this.btnBalanceOK.FilletBackColor = System.Drawing.SystemColors.Control;
			this.btnBalanceOK.FilletRadius = 2;
			this.btnBalanceOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
			this.btnBalanceOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.btnBalanceOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBalanceOK.ForeColor = System.Drawing.Color.White;
			this.btnBalanceOK.IsSpecialBackColor = false;
			this.btnBalanceOK.Location = new System.Drawing.Point(242, 160);
			this.btnBalanceOK.Name = "btnBalanceOK";
			this.btnBalanceOK.Size = new System.Drawing.Size(60, 21);
			this.btnBalanceOK.Style = OwnDrawControl.ControlStyleEnum.Blue;
			this.btnBalanceOK.TabIndex = 22;
			this.btnBalanceOK.Text = "查询";
			this.btnBalanceOK.UseVisualStyleBackColor = false;
			this.btnBalanceOK.Click += new System.EventHandler(this.btnBalanceOK_Click);
			// 
			// txtFundPassword
			// 
			this.txtFundPassword.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.txtFundPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFundPassword.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Normal;
			this.txtFundPassword.Location = new System.Drawing.Point(161, 97);
			this.txtFundPassword.MaxLength = 16;
			this.txtFundPassword.Name = "txtFundPassword";
			this.txtFundPassword.PasswordChar = '*';
			this.txtFundPassword.Size = new System.Drawing.Size(150, 21);
			this.txtFundPassword.TabIndex = 21;
			this.txtFundPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyInputNumber);
			// 
			// BankBalanceForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(400, 294);
			this.Controls.Add(this.pnlContent);
			this.DIYMaximizeBox = false;
			this.DIYMinimizeBox = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "BankBalanceForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "查询银行卡余额";
			this.Load += new System.EventHandler(this.BankBanlanceForm2_Load);
			this.Controls.SetChildIndex(this.pnlContent, 0);
			this.pnlContent.ResumeLayout(false);
			this.pnlContent.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Timer delayTimer;
		private System.Windows.Forms.Panel pnlContent;
		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
		private System.Windows.Forms.Label lblBankPassword;
		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBankPassword;
		private System.Windows.Forms.Label lblBankBalance;
		private System.Windows.Forms.Label lblBankBalanceValue;
		private System.Windows.Forms.Label lbBalanceBankSelect;
		private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbBalanceBankSelect;
		private System.Windows.Forms.Label lblFundPassword;
		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnBalanceOK;
		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtFundPassword;
	}
}
