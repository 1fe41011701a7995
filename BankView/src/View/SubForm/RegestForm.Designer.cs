namespace BankView.View.SubForm
{
  partial class RegestForm
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtDeleteRegestBankPassword;
		private System.Windows.Forms.Label lblDeleteRegestBankPassword;
		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtDeleteRegestFundPassword;
		private System.Windows.Forms.Label lblDeleteRegestFundPassword;
		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnDeleteRegestOK;
		private System.Windows.Forms.Label lblDeleteRegestBankSelect;
		private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbDeleteRegestSelectBank;
        private System.Windows.Forms.Timer delayTimer;
		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnDeleteRegestReset;
		private System.Windows.Forms.Label lblRegestSubBankNo;
		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRegestReset;
		private System.Windows.Forms.Label lblRegestUserType;
		private System.Windows.Forms.Label lblRegestAccountName;
		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtRegestBankPassword;
		private System.Windows.Forms.Label lblRegestBankPassword;
		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtRegestEmail;
		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtRegestFundPassword;
		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtRegestCellPhoneNumber;
		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtRegestBankCardNumber;
		private System.Windows.Forms.Label lblRegestEmail;
		private System.Windows.Forms.Label lblRegestCellPhoneNumber;
		private System.Windows.Forms.Label lblRegestCardNumber;
		private System.Windows.Forms.Label lblRegestFundPassword;
		private System.Windows.Forms.Label lblRegestCardType;
		private System.Windows.Forms.Label lblRegestBankCardNumber;
		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRegestOK;
		private System.Windows.Forms.Label lblRegestBankSelect;
		private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbRegestSelectBank;
		private System.Windows.Forms.Label lblRegest;
		private System.Windows.Forms.Label lblDeleteRegest;
		private System.Windows.Forms.Label lblRegestTip;
		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnModifyUserInfo;
		private System.Windows.Forms.Label lblSetPrimaryBank;
		private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSetPrimaryBank;
		private System.Windows.Forms.Label lblSelectBankMust;
		private System.Windows.Forms.Label lblBankCardIDMust;
		private System.Windows.Forms.Label lblBankPasswordMust;
		private System.Windows.Forms.Label lblFundPasswordMust;
		private System.Windows.Forms.Label lblDeleteRegestBankPasswordMust;
		private System.Windows.Forms.Label lblDeleteRegestFundPasswordMust;
		private System.Windows.Forms.Label lblSubBankNameMust;
		private System.Windows.Forms.Label lblDeleteRegestSelectBankMust;
		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtRegestSubBankNo;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Label lblRegestAccountNameValue;
		private System.Windows.Forms.Label lblRegestCardNumberValue;
		private System.Windows.Forms.Label lblRegestUserTypeValue;
		private System.Windows.Forms.Label lblRegestCardTypeValue;
		private System.Windows.Forms.ToolTip toolTip1;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSelectSubBankNo;
		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtRegestPhoneNumber;
		private System.Windows.Forms.Label lblRegestPhoneNumber;
		private System.Windows.Forms.Label lblDeleteRegestTip;
    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.btnDeleteRegestReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtDeleteRegestBankPassword = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblDeleteRegestBankPassword = new System.Windows.Forms.Label();
            this.txtDeleteRegestFundPassword = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblDeleteRegestFundPassword = new System.Windows.Forms.Label();
            this.btnDeleteRegestOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lblDeleteRegestBankSelect = new System.Windows.Forms.Label();
            this.cmbDeleteRegestSelectBank = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
            this.lblRegestSubBankNo = new System.Windows.Forms.Label();
            this.btnRegestReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lblRegestUserType = new System.Windows.Forms.Label();
            this.lblRegestAccountName = new System.Windows.Forms.Label();
            this.txtRegestBankPassword = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblRegestBankPassword = new System.Windows.Forms.Label();
            this.txtRegestEmail = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.txtRegestFundPassword = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.txtRegestCellPhoneNumber = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.txtRegestBankCardNumber = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblRegestEmail = new System.Windows.Forms.Label();
            this.lblRegestCellPhoneNumber = new System.Windows.Forms.Label();
            this.lblRegestCardNumber = new System.Windows.Forms.Label();
            this.lblRegestFundPassword = new System.Windows.Forms.Label();
            this.lblRegestCardType = new System.Windows.Forms.Label();
            this.lblRegestBankCardNumber = new System.Windows.Forms.Label();
            this.btnRegestOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lblRegestBankSelect = new System.Windows.Forms.Label();
            this.cmbRegestSelectBank = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblRegest = new System.Windows.Forms.Label();
            this.lblDeleteRegest = new System.Windows.Forms.Label();
            this.lblRegestTip = new System.Windows.Forms.Label();
            this.btnModifyUserInfo = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lblSetPrimaryBank = new System.Windows.Forms.Label();
            this.dgvSetPrimaryBank = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.lblSelectBankMust = new System.Windows.Forms.Label();
            this.lblBankCardIDMust = new System.Windows.Forms.Label();
            this.lblBankPasswordMust = new System.Windows.Forms.Label();
            this.lblFundPasswordMust = new System.Windows.Forms.Label();
            this.lblDeleteRegestBankPasswordMust = new System.Windows.Forms.Label();
            this.lblDeleteRegestFundPasswordMust = new System.Windows.Forms.Label();
            this.lblSubBankNameMust = new System.Windows.Forms.Label();
            this.lblDeleteRegestSelectBankMust = new System.Windows.Forms.Label();
            this.txtRegestSubBankNo = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblRegestUserTypeValue = new System.Windows.Forms.Label();
            this.lblDeleteRegestTip = new System.Windows.Forms.Label();
            this.txtRegestPhoneNumber = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblRegestPhoneNumber = new System.Windows.Forms.Label();
            this.btnSelectSubBankNo = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lblRegestAccountNameValue = new System.Windows.Forms.Label();
            this.lblRegestCardNumberValue = new System.Windows.Forms.Label();
            this.lblRegestCardTypeValue = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDeleteRegestReset
            // 
            this.btnDeleteRegestReset.Angle = 0;
            this.btnDeleteRegestReset.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnDeleteRegestReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnDeleteRegestReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnDeleteRegestReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteRegestReset.FilletRadius = 2;
            this.btnDeleteRegestReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnDeleteRegestReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDeleteRegestReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRegestReset.ForeColor = System.Drawing.Color.White;
            this.btnDeleteRegestReset.IsSpecialBackColor = false;
            this.btnDeleteRegestReset.Location = new System.Drawing.Point(805, 191);
            this.btnDeleteRegestReset.Name = "btnDeleteRegestReset";
            this.btnDeleteRegestReset.Size = new System.Drawing.Size(60, 21);
            this.btnDeleteRegestReset.Style = OwnDrawControl.ControlStyleEnum.BUTTON;
            this.btnDeleteRegestReset.TabIndex = 21;
            this.btnDeleteRegestReset.TabStop = false;
            this.btnDeleteRegestReset.Text = "重填";
            this.btnDeleteRegestReset.UseVisualStyleBackColor = false;
            this.btnDeleteRegestReset.Click += new System.EventHandler(this.btnDeleteRegestReset_Click);
            // 
            // txtDeleteRegestBankPassword
            // 
            this.txtDeleteRegestBankPassword.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtDeleteRegestBankPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeleteRegestBankPassword.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.txtDeleteRegestBankPassword.Location = new System.Drawing.Point(724, 152);
            this.txtDeleteRegestBankPassword.MaxLength = 6;
            this.txtDeleteRegestBankPassword.Name = "txtDeleteRegestBankPassword";
            this.txtDeleteRegestBankPassword.PasswordChar = '*';
            this.txtDeleteRegestBankPassword.Size = new System.Drawing.Size(156, 21);
            this.txtDeleteRegestBankPassword.TabIndex = 10;
            this.txtDeleteRegestBankPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyInputNumber);
            // 
            // lblDeleteRegestBankPassword
            // 
            this.lblDeleteRegestBankPassword.AutoSize = true;
            this.lblDeleteRegestBankPassword.Location = new System.Drawing.Point(650, 155);
            this.lblDeleteRegestBankPassword.Name = "lblDeleteRegestBankPassword";
            this.lblDeleteRegestBankPassword.Size = new System.Drawing.Size(53, 12);
            this.lblDeleteRegestBankPassword.TabIndex = 0;
            this.lblDeleteRegestBankPassword.Text = "银行密码";
            // 
            // txtDeleteRegestFundPassword
            // 
            this.txtDeleteRegestFundPassword.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtDeleteRegestFundPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeleteRegestFundPassword.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.txtDeleteRegestFundPassword.Location = new System.Drawing.Point(724, 121);
            this.txtDeleteRegestFundPassword.MaxLength = 6;
            this.txtDeleteRegestFundPassword.Name = "txtDeleteRegestFundPassword";
            this.txtDeleteRegestFundPassword.PasswordChar = '*';
            this.txtDeleteRegestFundPassword.Size = new System.Drawing.Size(156, 21);
            this.txtDeleteRegestFundPassword.TabIndex = 9;
            this.txtDeleteRegestFundPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyInputNumber);
            // 
            // lblDeleteRegestFundPassword
            // 
            this.lblDeleteRegestFundPassword.AutoSize = true;
            this.lblDeleteRegestFundPassword.Location = new System.Drawing.Point(650, 124);
            this.lblDeleteRegestFundPassword.Name = "lblDeleteRegestFundPassword";
            this.lblDeleteRegestFundPassword.Size = new System.Drawing.Size(53, 12);
            this.lblDeleteRegestFundPassword.TabIndex = 0;
            this.lblDeleteRegestFundPassword.Text = "资金密码";
            // 
            // btnDeleteRegestOK
            // 
            this.btnDeleteRegestOK.Angle = 0;
            this.btnDeleteRegestOK.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnDeleteRegestOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnDeleteRegestOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnDeleteRegestOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteRegestOK.FilletRadius = 2;
            this.btnDeleteRegestOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnDeleteRegestOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDeleteRegestOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRegestOK.ForeColor = System.Drawing.Color.White;
            this.btnDeleteRegestOK.IsSpecialBackColor = false;
            this.btnDeleteRegestOK.Location = new System.Drawing.Point(728, 191);
            this.btnDeleteRegestOK.Name = "btnDeleteRegestOK";
            this.btnDeleteRegestOK.Size = new System.Drawing.Size(60, 21);
            this.btnDeleteRegestOK.Style = OwnDrawControl.ControlStyleEnum.BUTTON;
            this.btnDeleteRegestOK.TabIndex = 22;
            this.btnDeleteRegestOK.TabStop = false;
            this.btnDeleteRegestOK.Text = "解约";
            this.btnDeleteRegestOK.UseVisualStyleBackColor = false;
            this.btnDeleteRegestOK.Click += new System.EventHandler(this.btnDeleteRegestOK_Click);
            // 
            // lblDeleteRegestBankSelect
            // 
            this.lblDeleteRegestBankSelect.AutoSize = true;
            this.lblDeleteRegestBankSelect.Location = new System.Drawing.Point(650, 91);
            this.lblDeleteRegestBankSelect.Name = "lblDeleteRegestBankSelect";
            this.lblDeleteRegestBankSelect.Size = new System.Drawing.Size(53, 12);
            this.lblDeleteRegestBankSelect.TabIndex = 0;
            this.lblDeleteRegestBankSelect.Text = "选择银行";
            // 
            // cmbDeleteRegestSelectBank
            // 
            this.cmbDeleteRegestSelectBank.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbDeleteRegestSelectBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDeleteRegestSelectBank.FormattingEnabled = true;
            this.cmbDeleteRegestSelectBank.IntegralHeight = false;
            this.cmbDeleteRegestSelectBank.IsDefineItemForeColor = false;
            this.cmbDeleteRegestSelectBank.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbDeleteRegestSelectBank.ItemForeColor = System.Drawing.Color.White;
            this.cmbDeleteRegestSelectBank.ItemHeight = 22;
            this.cmbDeleteRegestSelectBank.Location = new System.Drawing.Point(724, 86);
            this.cmbDeleteRegestSelectBank.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbDeleteRegestSelectBank.Name = "cmbDeleteRegestSelectBank";
            this.cmbDeleteRegestSelectBank.PaddingLeft = 3;
            this.cmbDeleteRegestSelectBank.PadValue = 0;
            this.cmbDeleteRegestSelectBank.Size = new System.Drawing.Size(156, 28);
            this.cmbDeleteRegestSelectBank.Style = OwnDrawControl.ControlStyleEnum.BUTTON;
            this.cmbDeleteRegestSelectBank.TabIndex = 14;
            this.cmbDeleteRegestSelectBank.TextPadValue = 3;
            this.cmbDeleteRegestSelectBank.SelectedIndexChanged += new System.EventHandler(this.cmbDeleteRegestSelectBank_SelectedIndexChanged);
            // 
            // delayTimer
            // 
            this.delayTimer.Interval = 200;
            this.delayTimer.Tick += new System.EventHandler(this.delayTimer_Tick);
            // 
            // lblRegestSubBankNo
            // 
            this.lblRegestSubBankNo.AutoSize = true;
            this.lblRegestSubBankNo.Location = new System.Drawing.Point(340, 185);
            this.lblRegestSubBankNo.Name = "lblRegestSubBankNo";
            this.lblRegestSubBankNo.Size = new System.Drawing.Size(53, 12);
            this.lblRegestSubBankNo.TabIndex = 0;
            this.lblRegestSubBankNo.Text = "支行编号";
            // 
            // btnRegestReset
            // 
            this.btnRegestReset.Angle = 0;
            this.btnRegestReset.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnRegestReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRegestReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRegestReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnRegestReset.FilletRadius = 2;
            this.btnRegestReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnRegestReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnRegestReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegestReset.ForeColor = System.Drawing.Color.White;
            this.btnRegestReset.IsSpecialBackColor = false;
            this.btnRegestReset.Location = new System.Drawing.Point(260, 348);
            this.btnRegestReset.Name = "btnRegestReset";
            this.btnRegestReset.Size = new System.Drawing.Size(60, 21);
            this.btnRegestReset.Style = OwnDrawControl.ControlStyleEnum.BUTTON;
            this.btnRegestReset.TabIndex = 32;
            this.btnRegestReset.TabStop = false;
            this.btnRegestReset.Text = "重填";
            this.btnRegestReset.UseVisualStyleBackColor = false;
            this.btnRegestReset.Click += new System.EventHandler(this.btnRegestReset_Click);
            // 
            // lblRegestUserType
            // 
            this.lblRegestUserType.AutoSize = true;
            this.lblRegestUserType.Location = new System.Drawing.Point(89, 105);
            this.lblRegestUserType.Name = "lblRegestUserType";
            this.lblRegestUserType.Size = new System.Drawing.Size(53, 12);
            this.lblRegestUserType.TabIndex = 0;
            this.lblRegestUserType.Text = "用户类型";
            // 
            // lblRegestAccountName
            // 
            this.lblRegestAccountName.AutoSize = true;
            this.lblRegestAccountName.Location = new System.Drawing.Point(348, 148);
            this.lblRegestAccountName.Name = "lblRegestAccountName";
            this.lblRegestAccountName.Size = new System.Drawing.Size(41, 12);
            this.lblRegestAccountName.TabIndex = 0;
            this.lblRegestAccountName.Text = "账户名";
            // 
            // txtRegestBankPassword
            // 
            this.txtRegestBankPassword.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRegestBankPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegestBankPassword.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.txtRegestBankPassword.Location = new System.Drawing.Point(163, 264);
            this.txtRegestBankPassword.MaxLength = 6;
            this.txtRegestBankPassword.Name = "txtRegestBankPassword";
            this.txtRegestBankPassword.PasswordChar = '*';
            this.txtRegestBankPassword.Size = new System.Drawing.Size(156, 21);
            this.txtRegestBankPassword.TabIndex = 8;
            this.txtRegestBankPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyInputNumber);
            // 
            // lblRegestBankPassword
            // 
            this.lblRegestBankPassword.AutoSize = true;
            this.lblRegestBankPassword.Location = new System.Drawing.Point(89, 267);
            this.lblRegestBankPassword.Name = "lblRegestBankPassword";
            this.lblRegestBankPassword.Size = new System.Drawing.Size(53, 12);
            this.lblRegestBankPassword.TabIndex = 0;
            this.lblRegestBankPassword.Text = "银行密码";
            // 
            // txtRegestEmail
            // 
            this.txtRegestEmail.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRegestEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegestEmail.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.txtRegestEmail.Location = new System.Drawing.Point(163, 301);
            this.txtRegestEmail.Name = "txtRegestEmail";
            this.txtRegestEmail.Size = new System.Drawing.Size(156, 21);
            this.txtRegestEmail.TabIndex = 4;
            // 
            // txtRegestFundPassword
            // 
            this.txtRegestFundPassword.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRegestFundPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegestFundPassword.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.txtRegestFundPassword.Location = new System.Drawing.Point(414, 216);
            this.txtRegestFundPassword.MaxLength = 6;
            this.txtRegestFundPassword.Name = "txtRegestFundPassword";
            this.txtRegestFundPassword.PasswordChar = '*';
            this.txtRegestFundPassword.Size = new System.Drawing.Size(156, 21);
            this.txtRegestFundPassword.TabIndex = 7;
            this.txtRegestFundPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOnlyInputNumber);
            // 
            // txtRegestCellPhoneNumber
            // 
            this.txtRegestCellPhoneNumber.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRegestCellPhoneNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegestCellPhoneNumber.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.txtRegestCellPhoneNumber.Location = new System.Drawing.Point(414, 268);
            this.txtRegestCellPhoneNumber.MaxLength = 11;
            this.txtRegestCellPhoneNumber.Name = "txtRegestCellPhoneNumber";
            this.txtRegestCellPhoneNumber.Size = new System.Drawing.Size(156, 21);
            this.txtRegestCellPhoneNumber.TabIndex = 3;
            // 
            // txtRegestBankCardNumber
            // 
            this.txtRegestBankCardNumber.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRegestBankCardNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegestBankCardNumber.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.txtRegestBankCardNumber.Location = new System.Drawing.Point(162, 223);
            this.txtRegestBankCardNumber.MaxLength = 20;
            this.txtRegestBankCardNumber.Name = "txtRegestBankCardNumber";
            this.txtRegestBankCardNumber.Size = new System.Drawing.Size(156, 21);
            this.txtRegestBankCardNumber.TabIndex = 0;
            this.txtRegestBankCardNumber.Text = " 请输入借记卡";
            this.txtRegestBankCardNumber.Enter += new System.EventHandler(this.txtRegestBankCardNumber_Enter);
            this.txtRegestBankCardNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRegestBankCardNumber_KeyPress);
            this.txtRegestBankCardNumber.Leave += new System.EventHandler(this.txtRegestBankCardNumber_Leave);
            // 
            // lblRegestEmail
            // 
            this.lblRegestEmail.AutoSize = true;
            this.lblRegestEmail.Location = new System.Drawing.Point(113, 304);
            this.lblRegestEmail.Name = "lblRegestEmail";
            this.lblRegestEmail.Size = new System.Drawing.Size(29, 12);
            this.lblRegestEmail.TabIndex = 0;
            this.lblRegestEmail.Text = "邮箱";
            // 
            // lblRegestCellPhoneNumber
            // 
            this.lblRegestCellPhoneNumber.AutoSize = true;
            this.lblRegestCellPhoneNumber.Location = new System.Drawing.Point(352, 271);
            this.lblRegestCellPhoneNumber.Name = "lblRegestCellPhoneNumber";
            this.lblRegestCellPhoneNumber.Size = new System.Drawing.Size(41, 12);
            this.lblRegestCellPhoneNumber.TabIndex = 0;
            this.lblRegestCellPhoneNumber.Text = "手机号";
            // 
            // lblRegestCardNumber
            // 
            this.lblRegestCardNumber.AutoSize = true;
            this.lblRegestCardNumber.Location = new System.Drawing.Point(89, 146);
            this.lblRegestCardNumber.Name = "lblRegestCardNumber";
            this.lblRegestCardNumber.Size = new System.Drawing.Size(53, 12);
            this.lblRegestCardNumber.TabIndex = 0;
            this.lblRegestCardNumber.Text = "证件号码";
            // 
            // lblRegestFundPassword
            // 
            this.lblRegestFundPassword.AutoSize = true;
            this.lblRegestFundPassword.Location = new System.Drawing.Point(340, 219);
            this.lblRegestFundPassword.Name = "lblRegestFundPassword";
            this.lblRegestFundPassword.Size = new System.Drawing.Size(53, 12);
            this.lblRegestFundPassword.TabIndex = 0;
            this.lblRegestFundPassword.Text = "资金密码";
            // 
            // lblRegestCardType
            // 
            this.lblRegestCardType.AutoSize = true;
            this.lblRegestCardType.Location = new System.Drawing.Point(339, 107);
            this.lblRegestCardType.Name = "lblRegestCardType";
            this.lblRegestCardType.Size = new System.Drawing.Size(53, 12);
            this.lblRegestCardType.TabIndex = 0;
            this.lblRegestCardType.Text = "证件类型";
            // 
            // lblRegestBankCardNumber
            // 
            this.lblRegestBankCardNumber.AutoSize = true;
            this.lblRegestBankCardNumber.Location = new System.Drawing.Point(88, 226);
            this.lblRegestBankCardNumber.Name = "lblRegestBankCardNumber";
            this.lblRegestBankCardNumber.Size = new System.Drawing.Size(53, 12);
            this.lblRegestBankCardNumber.TabIndex = 0;
            this.lblRegestBankCardNumber.Text = "银行卡号";
            // 
            // btnRegestOK
            // 
            this.btnRegestOK.Angle = 0;
            this.btnRegestOK.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnRegestOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRegestOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRegestOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnRegestOK.FilletRadius = 2;
            this.btnRegestOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnRegestOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnRegestOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegestOK.ForeColor = System.Drawing.Color.White;
            this.btnRegestOK.IsSpecialBackColor = false;
            this.btnRegestOK.Location = new System.Drawing.Point(336, 348);
            this.btnRegestOK.Name = "btnRegestOK";
            this.btnRegestOK.Size = new System.Drawing.Size(60, 21);
            this.btnRegestOK.Style = OwnDrawControl.ControlStyleEnum.BUTTON;
            this.btnRegestOK.TabIndex = 33;
            this.btnRegestOK.TabStop = false;
            this.btnRegestOK.Text = "签约";
            this.btnRegestOK.UseVisualStyleBackColor = false;
            this.btnRegestOK.Click += new System.EventHandler(this.btnRegestOK_Click);
            // 
            // lblRegestBankSelect
            // 
            this.lblRegestBankSelect.AutoSize = true;
            this.lblRegestBankSelect.Location = new System.Drawing.Point(88, 186);
            this.lblRegestBankSelect.Name = "lblRegestBankSelect";
            this.lblRegestBankSelect.Size = new System.Drawing.Size(53, 12);
            this.lblRegestBankSelect.TabIndex = 11;
            this.lblRegestBankSelect.Text = "选择银行";
            // 
            // cmbRegestSelectBank
            // 
            this.cmbRegestSelectBank.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbRegestSelectBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRegestSelectBank.FormattingEnabled = true;
            this.cmbRegestSelectBank.IntegralHeight = false;
            this.cmbRegestSelectBank.IsDefineItemForeColor = false;
            this.cmbRegestSelectBank.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbRegestSelectBank.ItemForeColor = System.Drawing.Color.White;
            this.cmbRegestSelectBank.ItemHeight = 22;
            this.cmbRegestSelectBank.Location = new System.Drawing.Point(162, 181);
            this.cmbRegestSelectBank.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbRegestSelectBank.Name = "cmbRegestSelectBank";
            this.cmbRegestSelectBank.PaddingLeft = 3;
            this.cmbRegestSelectBank.PadValue = 0;
            this.cmbRegestSelectBank.Size = new System.Drawing.Size(156, 28);
            this.cmbRegestSelectBank.Style = OwnDrawControl.ControlStyleEnum.BUTTON;
            this.cmbRegestSelectBank.TabIndex = 26;
            this.cmbRegestSelectBank.TextPadValue = 3;
            this.cmbRegestSelectBank.SelectedIndexChanged += new System.EventHandler(this.cmbRegestSelectBank_SelectedIndexChanged);
            // 
            // lblRegest
            // 
            this.lblRegest.Location = new System.Drawing.Point(31, 12);
            this.lblRegest.Name = "lblRegest";
            this.lblRegest.Size = new System.Drawing.Size(413, 23);
            this.lblRegest.TabIndex = 0;
            this.lblRegest.Text = "   签约";
            this.lblRegest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeleteRegest
            // 
            this.lblDeleteRegest.Location = new System.Drawing.Point(496, 16);
            this.lblDeleteRegest.Name = "lblDeleteRegest";
            this.lblDeleteRegest.Size = new System.Drawing.Size(560, 23);
            this.lblDeleteRegest.TabIndex = 0;
            this.lblDeleteRegest.Text = "   解约";
            this.lblDeleteRegest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegestTip
            // 
            this.lblRegestTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRegestTip.Location = new System.Drawing.Point(33, 50);
            this.lblRegestTip.Name = "lblRegestTip";
            this.lblRegestTip.Size = new System.Drawing.Size(559, 36);
            this.lblRegestTip.TabIndex = 35;
            this.lblRegestTip.Text = " 温馨提示:当您需要修改用户类型、证件类型、证件号、账户名时，请点击修改用户信息";
            this.lblRegestTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModifyUserInfo
            // 
            this.btnModifyUserInfo.Angle = 0;
            this.btnModifyUserInfo.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnModifyUserInfo.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnModifyUserInfo.BrushColorTop = System.Drawing.Color.Blue;
            this.btnModifyUserInfo.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnModifyUserInfo.FilletRadius = 2;
            this.btnModifyUserInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnModifyUserInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnModifyUserInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyUserInfo.ForeColor = System.Drawing.Color.White;
            this.btnModifyUserInfo.IsSpecialBackColor = false;
            this.btnModifyUserInfo.Location = new System.Drawing.Point(491, 58);
            this.btnModifyUserInfo.Name = "btnModifyUserInfo";
            this.btnModifyUserInfo.Size = new System.Drawing.Size(86, 21);
            this.btnModifyUserInfo.Style = OwnDrawControl.ControlStyleEnum.BUTTON;
            this.btnModifyUserInfo.TabIndex = 36;
            this.btnModifyUserInfo.TabStop = false;
            this.btnModifyUserInfo.Text = "修改用户信息";
            this.btnModifyUserInfo.UseVisualStyleBackColor = false;
            this.btnModifyUserInfo.Visible = false;
            this.btnModifyUserInfo.Click += new System.EventHandler(this.btnModifyUserInfo_Click);
            // 
            // lblSetPrimaryBank
            // 
            this.lblSetPrimaryBank.Location = new System.Drawing.Point(44, 410);
            this.lblSetPrimaryBank.Name = "lblSetPrimaryBank";
            this.lblSetPrimaryBank.Size = new System.Drawing.Size(987, 23);
            this.lblSetPrimaryBank.TabIndex = 37;
            this.lblSetPrimaryBank.Text = "   设置主银行";
            this.lblSetPrimaryBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvSetPrimaryBank
            // 
            this.dgvSetPrimaryBank.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSetPrimaryBank.DataSource = null;
            this.dgvSetPrimaryBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSetPrimaryBank.EnablePerPage = false;
            this.dgvSetPrimaryBank.Location = new System.Drawing.Point(0, 0);
            this.dgvSetPrimaryBank.Name = "dgvSetPrimaryBank";
            this.dgvSetPrimaryBank.NumPerPage = 10;
            this.dgvSetPrimaryBank.Size = new System.Drawing.Size(1164, 378);
            this.dgvSetPrimaryBank.TabIndex = 59;
            // 
            // lblSelectBankMust
            // 
            this.lblSelectBankMust.AutoSize = true;
            this.lblSelectBankMust.ForeColor = System.Drawing.Color.Red;
            this.lblSelectBankMust.Location = new System.Drawing.Point(72, 185);
            this.lblSelectBankMust.Name = "lblSelectBankMust";
            this.lblSelectBankMust.Size = new System.Drawing.Size(11, 12);
            this.lblSelectBankMust.TabIndex = 64;
            this.lblSelectBankMust.Text = "*";
            // 
            // lblBankCardIDMust
            // 
            this.lblBankCardIDMust.AutoSize = true;
            this.lblBankCardIDMust.ForeColor = System.Drawing.Color.Red;
            this.lblBankCardIDMust.Location = new System.Drawing.Point(72, 226);
            this.lblBankCardIDMust.Name = "lblBankCardIDMust";
            this.lblBankCardIDMust.Size = new System.Drawing.Size(11, 12);
            this.lblBankCardIDMust.TabIndex = 65;
            this.lblBankCardIDMust.Text = "*";
            // 
            // lblBankPasswordMust
            // 
            this.lblBankPasswordMust.AutoSize = true;
            this.lblBankPasswordMust.ForeColor = System.Drawing.Color.Red;
            this.lblBankPasswordMust.Location = new System.Drawing.Point(72, 270);
            this.lblBankPasswordMust.Name = "lblBankPasswordMust";
            this.lblBankPasswordMust.Size = new System.Drawing.Size(11, 12);
            this.lblBankPasswordMust.TabIndex = 66;
            this.lblBankPasswordMust.Text = "*";
            this.lblBankPasswordMust.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFundPasswordMust
            // 
            this.lblFundPasswordMust.AutoSize = true;
            this.lblFundPasswordMust.ForeColor = System.Drawing.Color.Red;
            this.lblFundPasswordMust.Location = new System.Drawing.Point(324, 219);
            this.lblFundPasswordMust.Name = "lblFundPasswordMust";
            this.lblFundPasswordMust.Size = new System.Drawing.Size(11, 12);
            this.lblFundPasswordMust.TabIndex = 67;
            this.lblFundPasswordMust.Text = "*";
            // 
            // lblDeleteRegestBankPasswordMust
            // 
            this.lblDeleteRegestBankPasswordMust.AutoSize = true;
            this.lblDeleteRegestBankPasswordMust.ForeColor = System.Drawing.Color.Red;
            this.lblDeleteRegestBankPasswordMust.Location = new System.Drawing.Point(633, 154);
            this.lblDeleteRegestBankPasswordMust.Name = "lblDeleteRegestBankPasswordMust";
            this.lblDeleteRegestBankPasswordMust.Size = new System.Drawing.Size(11, 12);
            this.lblDeleteRegestBankPasswordMust.TabIndex = 69;
            this.lblDeleteRegestBankPasswordMust.Text = "*";
            // 
            // lblDeleteRegestFundPasswordMust
            // 
            this.lblDeleteRegestFundPasswordMust.AutoSize = true;
            this.lblDeleteRegestFundPasswordMust.ForeColor = System.Drawing.Color.Red;
            this.lblDeleteRegestFundPasswordMust.Location = new System.Drawing.Point(633, 121);
            this.lblDeleteRegestFundPasswordMust.Name = "lblDeleteRegestFundPasswordMust";
            this.lblDeleteRegestFundPasswordMust.Size = new System.Drawing.Size(11, 12);
            this.lblDeleteRegestFundPasswordMust.TabIndex = 68;
            this.lblDeleteRegestFundPasswordMust.Text = "*";
            // 
            // lblSubBankNameMust
            // 
            this.lblSubBankNameMust.AutoSize = true;
            this.lblSubBankNameMust.ForeColor = System.Drawing.Color.Red;
            this.lblSubBankNameMust.Location = new System.Drawing.Point(324, 187);
            this.lblSubBankNameMust.Name = "lblSubBankNameMust";
            this.lblSubBankNameMust.Size = new System.Drawing.Size(11, 12);
            this.lblSubBankNameMust.TabIndex = 70;
            this.lblSubBankNameMust.Text = "*";
            // 
            // lblDeleteRegestSelectBankMust
            // 
            this.lblDeleteRegestSelectBankMust.AutoSize = true;
            this.lblDeleteRegestSelectBankMust.ForeColor = System.Drawing.Color.Red;
            this.lblDeleteRegestSelectBankMust.Location = new System.Drawing.Point(633, 86);
            this.lblDeleteRegestSelectBankMust.Name = "lblDeleteRegestSelectBankMust";
            this.lblDeleteRegestSelectBankMust.Size = new System.Drawing.Size(11, 12);
            this.lblDeleteRegestSelectBankMust.TabIndex = 71;
            this.lblDeleteRegestSelectBankMust.Text = "*";
            // 
            // txtRegestSubBankNo
            // 
            this.txtRegestSubBankNo.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRegestSubBankNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegestSubBankNo.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.txtRegestSubBankNo.Location = new System.Drawing.Point(414, 178);
            this.txtRegestSubBankNo.Name = "txtRegestSubBankNo";
            this.txtRegestSubBankNo.Size = new System.Drawing.Size(156, 21);
            this.txtRegestSubBankNo.TabIndex = 72;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblRegestUserTypeValue);
            this.pnlTop.Controls.Add(this.txtRegestBankCardNumber);
            this.pnlTop.Controls.Add(this.cmbRegestSelectBank);
            this.pnlTop.Controls.Add(this.lblDeleteRegestTip);
            this.pnlTop.Controls.Add(this.txtRegestPhoneNumber);
            this.pnlTop.Controls.Add(this.lblRegestPhoneNumber);
            this.pnlTop.Controls.Add(this.btnSelectSubBankNo);
            this.pnlTop.Controls.Add(this.lblRegestAccountNameValue);
            this.pnlTop.Controls.Add(this.lblRegestCardNumberValue);
            this.pnlTop.Controls.Add(this.lblRegestCardTypeValue);
            this.pnlTop.Controls.Add(this.lblSetPrimaryBank);
            this.pnlTop.Controls.Add(this.lblDeleteRegest);
            this.pnlTop.Controls.Add(this.txtRegestSubBankNo);
            this.pnlTop.Controls.Add(this.lblDeleteRegestSelectBankMust);
            this.pnlTop.Controls.Add(this.lblSubBankNameMust);
            this.pnlTop.Controls.Add(this.lblDeleteRegestBankPasswordMust);
            this.pnlTop.Controls.Add(this.lblDeleteRegestFundPasswordMust);
            this.pnlTop.Controls.Add(this.lblFundPasswordMust);
            this.pnlTop.Controls.Add(this.lblBankPasswordMust);
            this.pnlTop.Controls.Add(this.lblBankCardIDMust);
            this.pnlTop.Controls.Add(this.lblSelectBankMust);
            this.pnlTop.Controls.Add(this.btnModifyUserInfo);
            this.pnlTop.Controls.Add(this.lblRegestTip);
            this.pnlTop.Controls.Add(this.btnDeleteRegestReset);
            this.pnlTop.Controls.Add(this.lblRegest);
            this.pnlTop.Controls.Add(this.txtDeleteRegestBankPassword);
            this.pnlTop.Controls.Add(this.lblDeleteRegestBankPassword);
            this.pnlTop.Controls.Add(this.txtDeleteRegestFundPassword);
            this.pnlTop.Controls.Add(this.lblRegestSubBankNo);
            this.pnlTop.Controls.Add(this.lblDeleteRegestFundPassword);
            this.pnlTop.Controls.Add(this.btnDeleteRegestOK);
            this.pnlTop.Controls.Add(this.btnRegestReset);
            this.pnlTop.Controls.Add(this.lblDeleteRegestBankSelect);
            this.pnlTop.Controls.Add(this.cmbDeleteRegestSelectBank);
            this.pnlTop.Controls.Add(this.lblRegestUserType);
            this.pnlTop.Controls.Add(this.lblRegestAccountName);
            this.pnlTop.Controls.Add(this.txtRegestBankPassword);
            this.pnlTop.Controls.Add(this.lblRegestBankPassword);
            this.pnlTop.Controls.Add(this.txtRegestEmail);
            this.pnlTop.Controls.Add(this.txtRegestFundPassword);
            this.pnlTop.Controls.Add(this.txtRegestCellPhoneNumber);
            this.pnlTop.Controls.Add(this.lblRegestEmail);
            this.pnlTop.Controls.Add(this.lblRegestCellPhoneNumber);
            this.pnlTop.Controls.Add(this.lblRegestCardNumber);
            this.pnlTop.Controls.Add(this.lblRegestFundPassword);
            this.pnlTop.Controls.Add(this.lblRegestBankCardNumber);
            this.pnlTop.Controls.Add(this.btnRegestOK);
            this.pnlTop.Controls.Add(this.lblRegestBankSelect);
            this.pnlTop.Controls.Add(this.lblRegestCardType);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1164, 464);
            this.pnlTop.TabIndex = 73;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            // 
            // lblRegestUserTypeValue
            // 
            this.lblRegestUserTypeValue.Location = new System.Drawing.Point(161, 102);
            this.lblRegestUserTypeValue.Name = "lblRegestUserTypeValue";
            this.lblRegestUserTypeValue.Size = new System.Drawing.Size(105, 23);
            this.lblRegestUserTypeValue.TabIndex = 74;
            this.lblRegestUserTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeleteRegestTip
            // 
            this.lblDeleteRegestTip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDeleteRegestTip.Location = new System.Drawing.Point(598, 50);
            this.lblDeleteRegestTip.Name = "lblDeleteRegestTip";
            this.lblDeleteRegestTip.Size = new System.Drawing.Size(559, 36);
            this.lblDeleteRegestTip.TabIndex = 83;
            this.lblDeleteRegestTip.Text = " 温馨提示:若解约主银行，必须先解约次银行";
            this.lblDeleteRegestTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRegestPhoneNumber
            // 
            this.txtRegestPhoneNumber.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRegestPhoneNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRegestPhoneNumber.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.txtRegestPhoneNumber.Location = new System.Drawing.Point(414, 304);
            this.txtRegestPhoneNumber.MaxLength = 11;
            this.txtRegestPhoneNumber.Name = "txtRegestPhoneNumber";
            this.txtRegestPhoneNumber.Size = new System.Drawing.Size(156, 21);
            this.txtRegestPhoneNumber.TabIndex = 82;
            // 
            // lblRegestPhoneNumber
            // 
            this.lblRegestPhoneNumber.AutoSize = true;
            this.lblRegestPhoneNumber.Location = new System.Drawing.Point(352, 307);
            this.lblRegestPhoneNumber.Name = "lblRegestPhoneNumber";
            this.lblRegestPhoneNumber.Size = new System.Drawing.Size(53, 12);
            this.lblRegestPhoneNumber.TabIndex = 81;
            this.lblRegestPhoneNumber.Text = "电话号码";
            // 
            // btnSelectSubBankNo
            // 
            this.btnSelectSubBankNo.Angle = 0;
            this.btnSelectSubBankNo.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnSelectSubBankNo.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSelectSubBankNo.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSelectSubBankNo.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSelectSubBankNo.FilletRadius = 2;
            this.btnSelectSubBankNo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnSelectSubBankNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSelectSubBankNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectSubBankNo.ForeColor = System.Drawing.Color.White;
            this.btnSelectSubBankNo.IsSpecialBackColor = false;
            this.btnSelectSubBankNo.Location = new System.Drawing.Point(576, 177);
            this.btnSelectSubBankNo.Name = "btnSelectSubBankNo";
            this.btnSelectSubBankNo.Size = new System.Drawing.Size(60, 23);
            this.btnSelectSubBankNo.Style = OwnDrawControl.ControlStyleEnum.BUTTON;
            this.btnSelectSubBankNo.TabIndex = 80;
            this.btnSelectSubBankNo.TabStop = false;
            this.btnSelectSubBankNo.Text = "查找";
            this.btnSelectSubBankNo.UseVisualStyleBackColor = false;
            this.btnSelectSubBankNo.Click += new System.EventHandler(this.btnSelectSubBankNo_Click);
            // 
            // lblRegestAccountNameValue
            // 
            this.lblRegestAccountNameValue.Location = new System.Drawing.Point(412, 141);
            this.lblRegestAccountNameValue.Name = "lblRegestAccountNameValue";
            this.lblRegestAccountNameValue.Size = new System.Drawing.Size(105, 23);
            this.lblRegestAccountNameValue.TabIndex = 76;
            this.lblRegestAccountNameValue.Text = "   签约";
            this.lblRegestAccountNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRegestAccountNameValue.MouseEnter += new System.EventHandler(this.lblRegestAccountNameValue_MouseEnter);
            this.lblRegestAccountNameValue.MouseLeave += new System.EventHandler(this.lblRegestAccountNameValue_MouseLeave);
            // 
            // lblRegestCardNumberValue
            // 
            this.lblRegestCardNumberValue.Location = new System.Drawing.Point(160, 137);
            this.lblRegestCardNumberValue.Name = "lblRegestCardNumberValue";
            this.lblRegestCardNumberValue.Size = new System.Drawing.Size(105, 23);
            this.lblRegestCardNumberValue.TabIndex = 75;
            this.lblRegestCardNumberValue.Text = "   签约";
            this.lblRegestCardNumberValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegestCardTypeValue
            // 
            this.lblRegestCardTypeValue.Location = new System.Drawing.Point(412, 105);
            this.lblRegestCardTypeValue.Name = "lblRegestCardTypeValue";
            this.lblRegestCardTypeValue.Size = new System.Drawing.Size(105, 23);
            this.lblRegestCardTypeValue.TabIndex = 73;
            this.lblRegestCardTypeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.dgvSetPrimaryBank);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(0, 464);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1164, 378);
            this.pnlBottom.TabIndex = 74;
            // 
            // RegestForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "RegestForm";
            this.Size = new System.Drawing.Size(1164, 842);
            this.Load += new System.EventHandler(this.RegestForm_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

    }
    #endregion
  }
}
