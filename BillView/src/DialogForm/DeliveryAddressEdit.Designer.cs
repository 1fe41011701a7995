namespace BillView.DialogForm
{
    partial class DeliveryAddressEdit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panOut = new System.Windows.Forms.Panel();
            this.chDefault = new System.Windows.Forms.CheckBox();
            this.labTakeGoodsAddressInfo = new System.Windows.Forms.Label();
            this.labPostCodeInfo = new System.Windows.Forms.Label();
            this.labTelPhoneInfo = new System.Windows.Forms.Label();
            this.labBillLoadingIDInfo = new System.Windows.Forms.Label();
            this.myPanelAdress = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.richTextTakeGoodsAddress = new System.Windows.Forms.RichTextBox();
            this.labBillLoadingInfo = new System.Windows.Forms.Label();
            this.labTelPhone = new System.Windows.Forms.Label();
            this.txtTelPhone = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.txtPostCode = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labPostCode = new System.Windows.Forms.Label();
            this.labTakeGoodsAddress = new System.Windows.Forms.Label();
            this.btnClose = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOut = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtBillLoadingID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labBillLoadingID = new System.Windows.Forms.Label();
            this.txtBillLoading = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labBillLoading = new System.Windows.Forms.Label();
            this.panOut.SuspendLayout();
            this.myPanelAdress.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOut
            // 
            this.panOut.Controls.Add(this.chDefault);
            this.panOut.Controls.Add(this.labTakeGoodsAddressInfo);
            this.panOut.Controls.Add(this.labPostCodeInfo);
            this.panOut.Controls.Add(this.labTelPhoneInfo);
            this.panOut.Controls.Add(this.labBillLoadingIDInfo);
            this.panOut.Controls.Add(this.myPanelAdress);
            this.panOut.Controls.Add(this.labBillLoadingInfo);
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
            this.panOut.Location = new System.Drawing.Point(1, 25);
            this.panOut.Name = "panOut";
            this.panOut.Size = new System.Drawing.Size(448, 439);
            this.panOut.TabIndex = 0;
            // 
            // chDefault
            // 
            this.chDefault.AutoSize = true;
            this.chDefault.Location = new System.Drawing.Point(58, 332);
            this.chDefault.Name = "chDefault";
            this.chDefault.Size = new System.Drawing.Size(72, 16);
            this.chDefault.TabIndex = 6;
            this.chDefault.Text = "默认地址";
            this.chDefault.UseVisualStyleBackColor = true;
            this.chDefault.Visible = false;
            // 
            // labTakeGoodsAddressInfo
            // 
            this.labTakeGoodsAddressInfo.AutoSize = true;
            this.labTakeGoodsAddressInfo.ForeColor = System.Drawing.Color.Red;
            this.labTakeGoodsAddressInfo.Location = new System.Drawing.Point(363, 168);
            this.labTakeGoodsAddressInfo.Name = "labTakeGoodsAddressInfo";
            this.labTakeGoodsAddressInfo.Size = new System.Drawing.Size(11, 12);
            this.labTakeGoodsAddressInfo.TabIndex = 114;
            this.labTakeGoodsAddressInfo.Text = "*";
            // 
            // labPostCodeInfo
            // 
            this.labPostCodeInfo.AutoSize = true;
            this.labPostCodeInfo.ForeColor = System.Drawing.Color.Red;
            this.labPostCodeInfo.Location = new System.Drawing.Point(314, 238);
            this.labPostCodeInfo.Name = "labPostCodeInfo";
            this.labPostCodeInfo.Size = new System.Drawing.Size(11, 12);
            this.labPostCodeInfo.TabIndex = 110;
            this.labPostCodeInfo.Text = "*";
            // 
            // labTelPhoneInfo
            // 
            this.labTelPhoneInfo.AutoSize = true;
            this.labTelPhoneInfo.ForeColor = System.Drawing.Color.Red;
            this.labTelPhoneInfo.Location = new System.Drawing.Point(314, 289);
            this.labTelPhoneInfo.Name = "labTelPhoneInfo";
            this.labTelPhoneInfo.Size = new System.Drawing.Size(11, 12);
            this.labTelPhoneInfo.TabIndex = 109;
            this.labTelPhoneInfo.Text = "*";
            // 
            // labBillLoadingIDInfo
            // 
            this.labBillLoadingIDInfo.AutoSize = true;
            this.labBillLoadingIDInfo.ForeColor = System.Drawing.Color.Red;
            this.labBillLoadingIDInfo.Location = new System.Drawing.Point(304, 97);
            this.labBillLoadingIDInfo.Name = "labBillLoadingIDInfo";
            this.labBillLoadingIDInfo.Size = new System.Drawing.Size(11, 12);
            this.labBillLoadingIDInfo.TabIndex = 108;
            this.labBillLoadingIDInfo.Text = "*";
            // 
            // myPanelAdress
            // 
            this.myPanelAdress.Alpha = 255;
            this.myPanelAdress.BorderColor = System.Drawing.Color.Empty;
            this.myPanelAdress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myPanelAdress.BorderWidth = 1;
            this.myPanelAdress.Controls.Add(this.richTextTakeGoodsAddress);
            this.myPanelAdress.Location = new System.Drawing.Point(176, 144);
            this.myPanelAdress.MouseMoveColor = System.Drawing.Color.Empty;
            this.myPanelAdress.Name = "myPanelAdress";
            this.myPanelAdress.Size = new System.Drawing.Size(166, 60);
            this.myPanelAdress.TabIndex = 3;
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
            // labBillLoadingInfo
            // 
            this.labBillLoadingInfo.AutoSize = true;
            this.labBillLoadingInfo.ForeColor = System.Drawing.Color.Red;
            this.labBillLoadingInfo.Location = new System.Drawing.Point(304, 46);
            this.labBillLoadingInfo.Name = "labBillLoadingInfo";
            this.labBillLoadingInfo.Size = new System.Drawing.Size(11, 12);
            this.labBillLoadingInfo.TabIndex = 104;
            this.labBillLoadingInfo.Text = "*";
            // 
            // labTelPhone
            // 
            this.labTelPhone.AutoSize = true;
            this.labTelPhone.Location = new System.Drawing.Point(101, 289);
            this.labTelPhone.Name = "labTelPhone";
            this.labTelPhone.Size = new System.Drawing.Size(29, 12);
            this.labTelPhone.TabIndex = 103;
            this.labTelPhone.Text = "电话";
            // 
            // txtTelPhone
            // 
            this.txtTelPhone.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtTelPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelPhone.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.txtTelPhone.Location = new System.Drawing.Point(176, 285);
            this.txtTelPhone.MaxLength = 20;
            this.txtTelPhone.Multiline = true;
            this.txtTelPhone.Name = "txtTelPhone";
            this.txtTelPhone.Size = new System.Drawing.Size(119, 21);
            this.txtTelPhone.TabIndex = 5;
            this.txtTelPhone.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtTelPhone.WordWrap = false;
            // 
            // txtPostCode
            // 
            this.txtPostCode.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtPostCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostCode.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.txtPostCode.Location = new System.Drawing.Point(176, 234);
            this.txtPostCode.MaxLength = 6;
            this.txtPostCode.Multiline = true;
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(119, 21);
            this.txtPostCode.TabIndex = 4;
            this.txtPostCode.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtPostCode.WordWrap = false;
            // 
            // labPostCode
            // 
            this.labPostCode.AutoSize = true;
            this.labPostCode.Location = new System.Drawing.Point(101, 238);
            this.labPostCode.Name = "labPostCode";
            this.labPostCode.Size = new System.Drawing.Size(29, 12);
            this.labPostCode.TabIndex = 101;
            this.labPostCode.Text = "邮编";
            // 
            // labTakeGoodsAddress
            // 
            this.labTakeGoodsAddress.AutoSize = true;
            this.labTakeGoodsAddress.Location = new System.Drawing.Point(77, 168);
            this.labTakeGoodsAddress.Name = "labTakeGoodsAddress";
            this.labTakeGoodsAddress.Size = new System.Drawing.Size(53, 12);
            this.labTakeGoodsAddress.TabIndex = 99;
            this.labTakeGoodsAddress.Text = "收货地址";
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
            this.btnClose.Location = new System.Drawing.Point(260, 375);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Style = OwnDrawControl.ControlStyleEnum.Flat;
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
            this.btnOut.Location = new System.Drawing.Point(107, 375);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(75, 23);
            this.btnOut.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.btnOut.TabIndex = 7;
            this.btnOut.Text = "确定";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            this.btnOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnOut_KeyDown);
            // 
            // txtBillLoadingID
            // 
            this.txtBillLoadingID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBillLoadingID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillLoadingID.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.txtBillLoadingID.Location = new System.Drawing.Point(176, 93);
            this.txtBillLoadingID.MaxLength = 18;
            this.txtBillLoadingID.Multiline = true;
            this.txtBillLoadingID.Name = "txtBillLoadingID";
            this.txtBillLoadingID.Size = new System.Drawing.Size(119, 21);
            this.txtBillLoadingID.TabIndex = 2;
            this.txtBillLoadingID.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtBillLoadingID.WordWrap = false;
            // 
            // labBillLoadingID
            // 
            this.labBillLoadingID.AutoSize = true;
            this.labBillLoadingID.Location = new System.Drawing.Point(41, 97);
            this.labBillLoadingID.Name = "labBillLoadingID";
            this.labBillLoadingID.Size = new System.Drawing.Size(89, 12);
            this.labBillLoadingID.TabIndex = 90;
            this.labBillLoadingID.Text = "收货人身份证号";
            // 
            // txtBillLoading
            // 
            this.txtBillLoading.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBillLoading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillLoading.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.txtBillLoading.Location = new System.Drawing.Point(176, 42);
            this.txtBillLoading.MaxLength = 32;
            this.txtBillLoading.Multiline = true;
            this.txtBillLoading.Name = "txtBillLoading";
            this.txtBillLoading.Size = new System.Drawing.Size(119, 21);
            this.txtBillLoading.TabIndex = 1;
            this.txtBillLoading.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtBillLoading.WordWrap = false;
            // 
            // labBillLoading
            // 
            this.labBillLoading.AutoSize = true;
            this.labBillLoading.Location = new System.Drawing.Point(89, 46);
            this.labBillLoading.Name = "labBillLoading";
            this.labBillLoading.Size = new System.Drawing.Size(41, 12);
            this.labBillLoading.TabIndex = 86;
            this.labBillLoading.Text = "收货人";
            // 
            // DeliveryAddressEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 465);
            this.Controls.Add(this.panOut);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "DeliveryAddressEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加/修改提货地址";
            this.Load += new System.EventHandler(this.DeliveryAddressEdit_Load);
            this.Controls.SetChildIndex(this.panOut, 0);
            this.panOut.ResumeLayout(false);
            this.panOut.PerformLayout();
            this.myPanelAdress.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panOut;
        private System.Windows.Forms.Label labTakeGoodsAddressInfo;
        private System.Windows.Forms.Label labPostCodeInfo;
        private System.Windows.Forms.Label labTelPhoneInfo;
        private System.Windows.Forms.Label labBillLoadingIDInfo;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel myPanelAdress;
        private System.Windows.Forms.RichTextBox richTextTakeGoodsAddress;
        private System.Windows.Forms.Label labBillLoadingInfo;
        private System.Windows.Forms.Label labTelPhone;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtTelPhone;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtPostCode;
        private System.Windows.Forms.Label labPostCode;
        private System.Windows.Forms.Label labTakeGoodsAddress;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnClose;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOut;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBillLoadingID;
        private System.Windows.Forms.Label labBillLoadingID;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBillLoading;
        private System.Windows.Forms.Label labBillLoading;
        private System.Windows.Forms.CheckBox chDefault;
    }
}
