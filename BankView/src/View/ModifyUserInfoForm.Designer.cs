namespace BankView.View
{
    partial class ModifyUserInfoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlContent = new System.Windows.Forms.Panel();
            this.lblCardType = new System.Windows.Forms.Label();
            this.cmbCardType = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.txtAccountName = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lblUserType = new System.Windows.Forms.Label();
            this.cmbUserType = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblCardID = new System.Windows.Forms.Label();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtCardID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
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
            this.pnlContent.Controls.Add(this.lblCardType);
            this.pnlContent.Controls.Add(this.cmbCardType);
            this.pnlContent.Controls.Add(this.btnCancel);
            this.pnlContent.Controls.Add(this.lblAccountName);
            this.pnlContent.Controls.Add(this.txtAccountName);
            this.pnlContent.Controls.Add(this.lblUserType);
            this.pnlContent.Controls.Add(this.cmbUserType);
            this.pnlContent.Controls.Add(this.lblCardID);
            this.pnlContent.Controls.Add(this.btnOK);
            this.pnlContent.Controls.Add(this.txtCardID);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContent.Location = new System.Drawing.Point(1, 26);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(398, 267);
            this.pnlContent.TabIndex = 0;
            // 
            // lblCardType
            // 
            this.lblCardType.AutoSize = true;
            this.lblCardType.Location = new System.Drawing.Point(90, 101);
            this.lblCardType.Name = "lblCardType";
            this.lblCardType.Size = new System.Drawing.Size(53, 12);
            this.lblCardType.TabIndex = 28;
            this.lblCardType.Text = "证件类型";
            // 
            // cmbCardType
            // 
            this.cmbCardType.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbCardType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCardType.FormattingEnabled = true;
            this.cmbCardType.IntegralHeight = false;
            this.cmbCardType.IsDefineItemForeColor = false;
            this.cmbCardType.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbCardType.ItemForeColor = System.Drawing.Color.White;
            this.cmbCardType.ItemHeight = 25;
            this.cmbCardType.Location = new System.Drawing.Point(161, 96);
            this.cmbCardType.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.PaddingLeft = 3;
            this.cmbCardType.PadValue = 2;
            this.cmbCardType.Size = new System.Drawing.Size(150, 31);
            this.cmbCardType.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbCardType.TabIndex = 29;
            this.cmbCardType.TextPadValue = 3;
            this.cmbCardType.SelectedIndexChanged += new System.EventHandler(this.cmbCardType_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Angle = 0;
            this.btnCancel.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            this.btnCancel.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FilletRadius = 2;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(251, 202);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 21);
            this.btnCancel.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(102, 170);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(41, 12);
            this.lblAccountName.TabIndex = 27;
            this.lblAccountName.Text = "账户名";
            // 
            // txtAccountName
            // 
            this.txtAccountName.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtAccountName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Text;
            this.txtAccountName.Location = new System.Drawing.Point(161, 166);
            this.txtAccountName.MaxLength = 20;
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(150, 21);
            this.txtAccountName.TabIndex = 20;
            // 
            // lblUserType
            // 
            this.lblUserType.AutoSize = true;
            this.lblUserType.Location = new System.Drawing.Point(90, 64);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.Size = new System.Drawing.Size(53, 12);
            this.lblUserType.TabIndex = 18;
            this.lblUserType.Text = "用户类型";
            // 
            // cmbUserType
            // 
            this.cmbUserType.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbUserType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUserType.FormattingEnabled = true;
            this.cmbUserType.IntegralHeight = false;
            this.cmbUserType.IsDefineItemForeColor = false;
            this.cmbUserType.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbUserType.ItemForeColor = System.Drawing.Color.White;
            this.cmbUserType.ItemHeight = 25;
            this.cmbUserType.Location = new System.Drawing.Point(161, 59);
            this.cmbUserType.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbUserType.Name = "cmbUserType";
            this.cmbUserType.PaddingLeft = 3;
            this.cmbUserType.PadValue = 2;
            this.cmbUserType.Size = new System.Drawing.Size(150, 31);
            this.cmbUserType.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbUserType.TabIndex = 26;
            this.cmbUserType.TextPadValue = 3;
            this.cmbUserType.SelectedIndexChanged += new System.EventHandler(this.cmbUserType_SelectedIndexChanged);
            // 
            // lblCardID
            // 
            this.lblCardID.AutoSize = true;
            this.lblCardID.Location = new System.Drawing.Point(90, 139);
            this.lblCardID.Name = "lblCardID";
            this.lblCardID.Size = new System.Drawing.Size(53, 12);
            this.lblCardID.TabIndex = 19;
            this.lblCardID.Text = "证件号码";
            // 
            // btnOK
            // 
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = System.Drawing.Color.CornflowerBlue;
            this.btnOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FilletRadius = 2;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(175, 202);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(60, 21);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnOK.TabIndex = 22;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtCardID
            // 
            this.txtCardID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtCardID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Text;
            this.txtCardID.Location = new System.Drawing.Point(161, 139);
            this.txtCardID.MaxLength = 18;
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.Size = new System.Drawing.Size(150, 21);
            this.txtCardID.TabIndex = 21;
            this.txtCardID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardID_KeyPress);
            // 
            // ModifyUserInfoForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 294);
            this.Controls.Add(this.pnlContent);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModifyUserInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改用户信息";
            this.Load += new System.EventHandler(this.BankBanlanceForm_Load);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer delayTimer;
        private System.Windows.Forms.Panel pnlContent;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private System.Windows.Forms.Label lblAccountName;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtAccountName;
        private System.Windows.Forms.Label lblUserType;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbUserType;
        private System.Windows.Forms.Label lblCardID;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtCardID;
        private System.Windows.Forms.Label lblCardType;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbCardType;
    }
}
