namespace SaleTradeView.OperateDialogForm
{
    partial class DeliveryAddressEdit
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labTakeGoodsAddress = new System.Windows.Forms.Label();
            this.txtBillLoadingID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labBillLoadingID = new System.Windows.Forms.Label();
            this.txtBillLoading = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labBillLoading = new System.Windows.Forms.Label();
            this.richTextTakeGoodsAddress = new System.Windows.Forms.RichTextBox();
            this.chDefault = new System.Windows.Forms.CheckBox();
            this.labTelPhone = new System.Windows.Forms.Label();
            this.txtTelPhone = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.txtPostCode = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labPostCode = new System.Windows.Forms.Label();
            this.btnClose = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOut = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.panOut = new System.Windows.Forms.Panel();
            this.myPanelAdress = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.panOut.SuspendLayout();
            this.myPanelAdress.SuspendLayout();
            this.SuspendLayout();
            // 
            // labTakeGoodsAddress
            // 
            this.labTakeGoodsAddress.AutoSize = true;
            this.labTakeGoodsAddress.Location = new System.Drawing.Point(140, 147);
            this.labTakeGoodsAddress.Name = "labTakeGoodsAddress";
            this.labTakeGoodsAddress.Size = new System.Drawing.Size(53, 12);
            this.labTakeGoodsAddress.TabIndex = 99;
            this.labTakeGoodsAddress.Text = "收货地址";
            // 
            // txtBillLoadingID
            // 
            this.txtBillLoadingID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBillLoadingID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillLoadingID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.ALL;
            this.txtBillLoadingID.Location = new System.Drawing.Point(207, 93);
            this.txtBillLoadingID.MaxLength = 18;
            this.txtBillLoadingID.Multiline = true;
            this.txtBillLoadingID.Name = "txtBillLoadingID";
            this.txtBillLoadingID.Size = new System.Drawing.Size(166, 21);
            this.txtBillLoadingID.TabIndex = 2;
            this.txtBillLoadingID.WordWrap = false;
            // 
            // labBillLoadingID
            // 
            this.labBillLoadingID.AutoSize = true;
            this.labBillLoadingID.Location = new System.Drawing.Point(104, 96);
            this.labBillLoadingID.Name = "labBillLoadingID";
            this.labBillLoadingID.Size = new System.Drawing.Size(89, 12);
            this.labBillLoadingID.TabIndex = 90;
            this.labBillLoadingID.Text = "收货人身份证号";
            // 
            // txtBillLoading
            // 
            this.txtBillLoading.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBillLoading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillLoading.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.ALL;
            this.txtBillLoading.Location = new System.Drawing.Point(207, 42);
            this.txtBillLoading.MaxLength = 32;
            this.txtBillLoading.Multiline = true;
            this.txtBillLoading.Name = "txtBillLoading";
            this.txtBillLoading.Size = new System.Drawing.Size(166, 21);
            this.txtBillLoading.TabIndex = 1;
            this.txtBillLoading.WordWrap = false;
            // 
            // labBillLoading
            // 
            this.labBillLoading.AutoSize = true;
            this.labBillLoading.Location = new System.Drawing.Point(152, 46);
            this.labBillLoading.Name = "labBillLoading";
            this.labBillLoading.Size = new System.Drawing.Size(41, 12);
            this.labBillLoading.TabIndex = 86;
            this.labBillLoading.Text = "收货人";
            // 
            // richTextTakeGoodsAddress
            // 
            this.richTextTakeGoodsAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextTakeGoodsAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextTakeGoodsAddress.Location = new System.Drawing.Point(0, 0);
            this.richTextTakeGoodsAddress.MaxLength = 128;
            this.richTextTakeGoodsAddress.Name = "richTextTakeGoodsAddress";
            this.richTextTakeGoodsAddress.Size = new System.Drawing.Size(164, 58);
            this.richTextTakeGoodsAddress.TabIndex = 3;
            this.richTextTakeGoodsAddress.Text = "";
            // 
            // chDefault
            // 
            this.chDefault.AutoSize = true;
            this.chDefault.Location = new System.Drawing.Point(121, 327);
            this.chDefault.Name = "chDefault";
            this.chDefault.Size = new System.Drawing.Size(72, 16);
            this.chDefault.TabIndex = 6;
            this.chDefault.Text = "默认地址";
            this.chDefault.UseVisualStyleBackColor = true;
            this.chDefault.Visible = false;
            // 
            // labTelPhone
            // 
            this.labTelPhone.AutoSize = true;
            this.labTelPhone.Location = new System.Drawing.Point(164, 290);
            this.labTelPhone.Name = "labTelPhone";
            this.labTelPhone.Size = new System.Drawing.Size(29, 12);
            this.labTelPhone.TabIndex = 103;
            this.labTelPhone.Text = "电话";
            // 
            // txtTelPhone
            // 
            this.txtTelPhone.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtTelPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelPhone.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.ALL;
            this.txtTelPhone.Location = new System.Drawing.Point(207, 285);
            this.txtTelPhone.MaxLength = 20;
            this.txtTelPhone.Multiline = true;
            this.txtTelPhone.Name = "txtTelPhone";
            this.txtTelPhone.Size = new System.Drawing.Size(166, 21);
            this.txtTelPhone.TabIndex = 5;
            this.txtTelPhone.WordWrap = false;
            // 
            // txtPostCode
            // 
            this.txtPostCode.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtPostCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostCode.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.ALL;
            this.txtPostCode.Location = new System.Drawing.Point(207, 234);
            this.txtPostCode.MaxLength = 6;
            this.txtPostCode.Multiline = true;
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(166, 21);
            this.txtPostCode.TabIndex = 4;
            this.txtPostCode.WordWrap = false;
            // 
            // labPostCode
            // 
            this.labPostCode.AutoSize = true;
            this.labPostCode.Location = new System.Drawing.Point(164, 238);
            this.labPostCode.Name = "labPostCode";
            this.labPostCode.Size = new System.Drawing.Size(29, 12);
            this.labPostCode.TabIndex = 101;
            this.labPostCode.Text = "邮编";
            // 
            // btnClose
            // 
            this.btnClose.Angle = 0;
            this.btnClose.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnClose.BrushColorTop = System.Drawing.Color.Blue;
            this.btnClose.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnClose.FilletRadius = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.IsSpecialBackColor = false;
            this.btnClose.Location = new System.Drawing.Point(270, 378);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = OwnDrawControl.ControlStyleEnum.Button;
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOut
            // 
            this.btnOut.Angle = 0;
            this.btnOut.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOut.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOut.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOut.FilletRadius = 0;
            this.btnOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOut.IsSpecialBackColor = false;
            this.btnOut.Location = new System.Drawing.Point(144, 378);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(75, 23);
            this.btnOut.Style = OwnDrawControl.ControlStyleEnum.Button;
            this.btnOut.TabIndex = 7;
            this.btnOut.Text = "确定";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            this.btnOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnOut_KeyDown);
            // 
            // panOut
            // 
            this.panOut.Controls.Add(this.chDefault);
            this.panOut.Controls.Add(this.myPanelAdress);
            this.panOut.Controls.Add(this.labTelPhone);
            this.panOut.Controls.Add(this.txtTelPhone);
            this.panOut.Controls.Add(this.txtPostCode);
            this.panOut.Controls.Add(this.labPostCode);
            this.panOut.Controls.Add(this.labTakeGoodsAddress);
            this.panOut.Controls.Add(this.btnClose);
            this.panOut.Controls.Add(this.btnOut);
            this.panOut.Controls.Add(this.txtBillLoadingID);
            this.panOut.Controls.Add(this.labBillLoadingID);
            this.panOut.Controls.Add(this.txtBillLoading);
            this.panOut.Controls.Add(this.labBillLoading);
            this.panOut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panOut.Location = new System.Drawing.Point(1, 32);
            this.panOut.Name = "panOut";
            this.panOut.Size = new System.Drawing.Size(504, 433);
            this.panOut.TabIndex = 9;
            // 
            // myPanelAdress
            // 
            this.myPanelAdress.Alpha = 255;
            this.myPanelAdress.BorderColor = System.Drawing.Color.Empty;
            this.myPanelAdress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myPanelAdress.BorderWidth = 1;
            this.myPanelAdress.Controls.Add(this.richTextTakeGoodsAddress);
            this.myPanelAdress.Location = new System.Drawing.Point(207, 144);
            this.myPanelAdress.MouseMoveColor = System.Drawing.Color.Empty;
            this.myPanelAdress.Name = "myPanelAdress";
            this.myPanelAdress.Size = new System.Drawing.Size(166, 60);
            this.myPanelAdress.TabIndex = 3;
            // 
            // DeliveryAddressEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 466);
            this.Controls.Add(this.panOut);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "DeliveryAddressEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加/修改提货地址";
            this.Controls.SetChildIndex(this.panOut, 0);
            this.panOut.ResumeLayout(false);
            this.panOut.PerformLayout();
            this.myPanelAdress.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labTakeGoodsAddress;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBillLoadingID;
        private System.Windows.Forms.Label labBillLoadingID;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBillLoading;
        private System.Windows.Forms.Label labBillLoading;
        private System.Windows.Forms.RichTextBox richTextTakeGoodsAddress;
        private System.Windows.Forms.CheckBox chDefault;
        private System.Windows.Forms.Label labTelPhone;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtTelPhone;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtPostCode;
        private System.Windows.Forms.Label labPostCode;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnClose;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOut;
        private System.Windows.Forms.Panel panOut;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel myPanelAdress;
    }
}
