namespace SaleTradeView.OperateDialogForm
{
    partial class PickupEditAddress
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.btnDelete = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSave = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.label7 = new System.Windows.Forms.Label();
            this.chkIsNot = new OwnDrawControl.MyCheckBox();
            this.chkIsDefault = new OwnDrawControl.MyCheckBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbCountry = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.cbCity = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cbProvince = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTelephone = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReciever = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Alpha = 255;
            this.pnlMain.BorderColor = System.Drawing.Color.Empty;
            this.pnlMain.BorderWidth = 1;
            this.pnlMain.Controls.Add(this.btnDelete);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.chkIsNot);
            this.pnlMain.Controls.Add(this.chkIsDefault);
            this.pnlMain.Controls.Add(this.txtAddress);
            this.pnlMain.Controls.Add(this.label6);
            this.pnlMain.Controls.Add(this.cbCountry);
            this.pnlMain.Controls.Add(this.label5);
            this.pnlMain.Controls.Add(this.cbCity);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.cbProvince);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtTelephone);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.txtReciever);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMain.Location = new System.Drawing.Point(1, 24);
            this.pnlMain.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(298, 550);
            this.pnlMain.TabIndex = 9;
            // 
            // btnDelete
            // 
            this.btnDelete.Angle = 0;
            this.btnDelete.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnDelete.BrushColorTop = System.Drawing.Color.Blue;
            this.btnDelete.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.IsSpecialBackColor = false;
            this.btnDelete.Location = new System.Drawing.Point(177, 480);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Style = OwnDrawControl.ControlStyleEnum.Default;
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "删除地址";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Angle = 0;
            this.btnSave.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSave.BrushColorTop = System.Drawing.Color.Empty;
            this.btnSave.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSave.IsSpecialBackColor = false;
            this.btnSave.Location = new System.Drawing.Point(123, 480);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Style = OwnDrawControl.ControlStyleEnum.Default;
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 420);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "是否为默认";
            // 
            // chkIsNot
            // 
            this.chkIsNot.AutoSize = true;
            this.chkIsNot.BackColor = System.Drawing.Color.Transparent;
            this.chkIsNot.Checked = true;
            this.chkIsNot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsNot.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkIsNot.Location = new System.Drawing.Point(177, 416);
            this.chkIsNot.Name = "chkIsNot";
            this.chkIsNot.Size = new System.Drawing.Size(39, 21);
            this.chkIsNot.TabIndex = 13;
            this.chkIsNot.Text = "否";
            this.chkIsNot.UseVisualStyleBackColor = false;
            this.chkIsNot.CheckedChanged += new System.EventHandler(this.chkIsNot_CheckedChanged);
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.AutoSize = true;
            this.chkIsDefault.BackColor = System.Drawing.Color.Transparent;
            this.chkIsDefault.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.chkIsDefault.Location = new System.Drawing.Point(105, 416);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Size = new System.Drawing.Size(39, 21);
            this.chkIsDefault.TabIndex = 12;
            this.chkIsDefault.Text = "是";
            this.chkIsDefault.UseVisualStyleBackColor = false;
            this.chkIsDefault.CheckedChanged += new System.EventHandler(this.chkIsDefault_CheckedChanged);
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.ForeColor = System.Drawing.SystemColors.Window;
            this.txtAddress.HideSelection = false;
            this.txtAddress.Location = new System.Drawing.Point(86, 312);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(184, 81);
            this.txtAddress.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 316);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "详细地址";
            // 
            // cbCountry
            // 
            this.cbCountry.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbCountry.ForeColor = System.Drawing.SystemColors.Window;
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.IntegralHeight = false;
            this.cbCountry.IsDefineItemForeColor = false;
            this.cbCountry.IsShowBorderColor = true;
            this.cbCountry.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cbCountry.ItemForeColor = System.Drawing.Color.White;
            this.cbCountry.Location = new System.Drawing.Point(86, 255);
            this.cbCountry.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.PaddingLeft = 3;
            this.cbCountry.PadValue = 0;
            this.cbCountry.Size = new System.Drawing.Size(184, 20);
            this.cbCountry.Style = OwnDrawControl.ControlStyleEnum.Default;
            this.cbCountry.TabIndex = 9;
            this.cbCountry.TextPadValue = 2;
            this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 259);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "县区";
            // 
            // cbCity
            // 
            this.cbCity.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbCity.ForeColor = System.Drawing.SystemColors.Window;
            this.cbCity.FormattingEnabled = true;
            this.cbCity.IntegralHeight = false;
            this.cbCity.IsDefineItemForeColor = false;
            this.cbCity.IsShowBorderColor = true;
            this.cbCity.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cbCity.ItemForeColor = System.Drawing.Color.White;
            this.cbCity.Location = new System.Drawing.Point(86, 198);
            this.cbCity.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbCity.Name = "cbCity";
            this.cbCity.PaddingLeft = 3;
            this.cbCity.PadValue = 0;
            this.cbCity.Size = new System.Drawing.Size(184, 20);
            this.cbCity.Style = OwnDrawControl.ControlStyleEnum.Default;
            this.cbCity.TabIndex = 7;
            this.cbCity.TextPadValue = 2;
            this.cbCity.SelectedIndexChanged += new System.EventHandler(this.cbCity_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 202);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "市区";
            // 
            // cbProvince
            // 
            this.cbProvince.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbProvince.ForeColor = System.Drawing.SystemColors.Window;
            this.cbProvince.FormattingEnabled = true;
            this.cbProvince.IntegralHeight = false;
            this.cbProvince.IsDefineItemForeColor = false;
            this.cbProvince.IsShowBorderColor = true;
            this.cbProvince.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cbProvince.ItemForeColor = System.Drawing.Color.White;
            this.cbProvince.Location = new System.Drawing.Point(86, 141);
            this.cbProvince.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cbProvince.Name = "cbProvince";
            this.cbProvince.PaddingLeft = 3;
            this.cbProvince.PadValue = 0;
            this.cbProvince.Size = new System.Drawing.Size(184, 20);
            this.cbProvince.Style = OwnDrawControl.ControlStyleEnum.Default;
            this.cbProvince.TabIndex = 5;
            this.cbProvince.TextPadValue = 2;
            this.cbProvince.SelectedIndexChanged += new System.EventHandler(this.cbProvince_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "省份";
            // 
            // txtTelephone
            // 
            this.txtTelephone.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtTelephone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelephone.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtTelephone.ForeColor = System.Drawing.SystemColors.Window;
            this.txtTelephone.Location = new System.Drawing.Point(86, 83);
            this.txtTelephone.Multiline = true;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(184, 21);
            this.txtTelephone.TabIndex = 3;
            this.txtTelephone.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtTelephone.WordWrap = false;
            this.txtTelephone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelephone_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "联系电话";
            // 
            // txtReciever
            // 
            this.txtReciever.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtReciever.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReciever.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtReciever.ForeColor = System.Drawing.SystemColors.Window;
            this.txtReciever.Location = new System.Drawing.Point(86, 25);
            this.txtReciever.Multiline = true;
            this.txtReciever.Name = "txtReciever";
            this.txtReciever.Size = new System.Drawing.Size(184, 21);
            this.txtReciever.TabIndex = 1;
            this.txtReciever.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtReciever.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "收货人";
            // 
            // PickupEditAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(300, 575);
            this.Controls.Add(this.pnlMain);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "PickupEditAddress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PickupEditAddress";
            this.Load += new System.EventHandler(this.PickupEditAddress_Load);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlMain;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSave;
        private System.Windows.Forms.Label label7;
        private OwnDrawControl.MyCheckBox chkIsNot;
        private OwnDrawControl.MyCheckBox chkIsDefault;
        private System.Windows.Forms.Label label6;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cbCountry;
        private System.Windows.Forms.Label label5;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cbCity;
        private System.Windows.Forms.Label label4;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cbProvince;
        private System.Windows.Forms.Label label3;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtTelephone;
        private System.Windows.Forms.Label label2;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtReciever;
        private System.Windows.Forms.Label label1;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnDelete;
        private System.Windows.Forms.TextBox txtAddress;
    }
}
