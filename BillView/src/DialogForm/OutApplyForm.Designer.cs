namespace BillView.DialogForm
{
    partial class OutApplyForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.panOut = new System.Windows.Forms.Panel();
            this.btnSeleceAddress = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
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
            this.rdoDistribution = new System.Windows.Forms.RadioButton();
            this.rdoSelfTake = new System.Windows.Forms.RadioButton();
            this.laboutBillType = new System.Windows.Forms.Label();
            this.btnClose = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOut = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtBillLoadingID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labBillLoadingID = new System.Windows.Forms.Label();
            this.txtBillLoading = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labBillLoading = new System.Windows.Forms.Label();
            this.labBill = new System.Windows.Forms.Label();
            this.labBillID = new System.Windows.Forms.Label();
            this.panOut.SuspendLayout();
            this.myPanelAdress.SuspendLayout();
            this.SuspendLayout();
            // 
            // panOut
            // 
            this.panOut.Controls.Add(this.btnSeleceAddress);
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
            this.panOut.Controls.Add(this.rdoDistribution);
            this.panOut.Controls.Add(this.rdoSelfTake);
            this.panOut.Controls.Add(this.laboutBillType);
            this.panOut.Controls.Add(this.btnClose);
            this.panOut.Controls.Add(this.btnOut);
            this.panOut.Controls.Add(this.txtBillLoadingID);
            this.panOut.Controls.Add(this.labBillLoadingID);
            this.panOut.Controls.Add(this.txtBillLoading);
            this.panOut.Controls.Add(this.labBillLoading);
            this.panOut.Controls.Add(this.labBill);
            this.panOut.Controls.Add(this.labBillID);
            this.panOut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panOut.Location = new System.Drawing.Point(1, 25);
            this.panOut.Name = "panOut";
            this.panOut.Size = new System.Drawing.Size(448, 439);
            this.panOut.TabIndex = 9;
            // 
            // btnSeleceAddress
            // 
            this.btnSeleceAddress.Angle = 0;
            this.btnSeleceAddress.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSeleceAddress.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSeleceAddress.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSeleceAddress.FilletRadius = 0;
            this.btnSeleceAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeleceAddress.IsSpecialBackColor = false;
            this.btnSeleceAddress.Location = new System.Drawing.Point(49, 346);
            this.btnSeleceAddress.Name = "btnSeleceAddress";
            this.btnSeleceAddress.Size = new System.Drawing.Size(81, 23);
            this.btnSeleceAddress.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnSeleceAddress.TabIndex = 117;
            this.btnSeleceAddress.Text = "其他提货信息";
            this.btnSeleceAddress.UseVisualStyleBackColor = true;
            this.btnSeleceAddress.Click += new System.EventHandler(this.btnSeleceAddress_Click);
            // 
            // labTakeGoodsAddressInfo
            // 
            this.labTakeGoodsAddressInfo.AutoSize = true;
            this.labTakeGoodsAddressInfo.ForeColor = System.Drawing.Color.Red;
            this.labTakeGoodsAddressInfo.Location = new System.Drawing.Point(363, 213);
            this.labTakeGoodsAddressInfo.Name = "labTakeGoodsAddressInfo";
            this.labTakeGoodsAddressInfo.Size = new System.Drawing.Size(11, 12);
            this.labTakeGoodsAddressInfo.TabIndex = 114;
            this.labTakeGoodsAddressInfo.Text = "*";
            // 
            // labPostCodeInfo
            // 
            this.labPostCodeInfo.AutoSize = true;
            this.labPostCodeInfo.ForeColor = System.Drawing.Color.Red;
            this.labPostCodeInfo.Location = new System.Drawing.Point(314, 281);
            this.labPostCodeInfo.Name = "labPostCodeInfo";
            this.labPostCodeInfo.Size = new System.Drawing.Size(11, 12);
            this.labPostCodeInfo.TabIndex = 110;
            this.labPostCodeInfo.Text = "*";
            // 
            // labTelPhoneInfo
            // 
            this.labTelPhoneInfo.AutoSize = true;
            this.labTelPhoneInfo.ForeColor = System.Drawing.Color.Red;
            this.labTelPhoneInfo.Location = new System.Drawing.Point(314, 324);
            this.labTelPhoneInfo.Name = "labTelPhoneInfo";
            this.labTelPhoneInfo.Size = new System.Drawing.Size(11, 12);
            this.labTelPhoneInfo.TabIndex = 109;
            this.labTelPhoneInfo.Text = "*";
            // 
            // labBillLoadingIDInfo
            // 
            this.labBillLoadingIDInfo.AutoSize = true;
            this.labBillLoadingIDInfo.ForeColor = System.Drawing.Color.Red;
            this.labBillLoadingIDInfo.Location = new System.Drawing.Point(304, 128);
            this.labBillLoadingIDInfo.Name = "labBillLoadingIDInfo";
            this.labBillLoadingIDInfo.Size = new System.Drawing.Size(11, 12);
            this.labBillLoadingIDInfo.TabIndex = 108;
            this.labBillLoadingIDInfo.Text = "*";
            // 
            // myPanelAdress
            // 
            this.myPanelAdress.Alpha = 255;
            this.myPanelAdress.BorderColor = System.Drawing.Color.Empty;
            this.myPanelAdress.BorderWidth = 1;
            this.myPanelAdress.Controls.Add(this.richTextTakeGoodsAddress);
            this.myPanelAdress.Location = new System.Drawing.Point(176, 197);
            this.myPanelAdress.MouseMoveColor = System.Drawing.Color.Empty;
            this.myPanelAdress.Name = "myPanelAdress";
            this.myPanelAdress.Size = new System.Drawing.Size(166, 60);
            this.myPanelAdress.TabIndex = 105;
            // 
            // richTextTakeGoodsAddress
            // 
            this.richTextTakeGoodsAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextTakeGoodsAddress.Location = new System.Drawing.Point(4, 3);
            this.richTextTakeGoodsAddress.MaxLength = 128;
            this.richTextTakeGoodsAddress.Name = "richTextTakeGoodsAddress";
            this.richTextTakeGoodsAddress.Size = new System.Drawing.Size(159, 49);
            this.richTextTakeGoodsAddress.TabIndex = 90;
            this.richTextTakeGoodsAddress.Text = "";
            this.richTextTakeGoodsAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextTakeGoodsAddress_KeyPress);
            // 
            // labBillLoadingInfo
            // 
            this.labBillLoadingInfo.AutoSize = true;
            this.labBillLoadingInfo.ForeColor = System.Drawing.Color.Red;
            this.labBillLoadingInfo.Location = new System.Drawing.Point(304, 84);
            this.labBillLoadingInfo.Name = "labBillLoadingInfo";
            this.labBillLoadingInfo.Size = new System.Drawing.Size(11, 12);
            this.labBillLoadingInfo.TabIndex = 104;
            this.labBillLoadingInfo.Text = "*";
            // 
            // labTelPhone
            // 
            this.labTelPhone.AutoSize = true;
            this.labTelPhone.Location = new System.Drawing.Point(101, 324);
            this.labTelPhone.Name = "labTelPhone";
            this.labTelPhone.Size = new System.Drawing.Size(29, 12);
            this.labTelPhone.TabIndex = 103;
            this.labTelPhone.Text = "电话";
            // 
            // txtTelPhone
            // 
            this.txtTelPhone.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtTelPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelPhone.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtTelPhone.Location = new System.Drawing.Point(176, 322);
            this.txtTelPhone.MaxLength = 20;
            this.txtTelPhone.Multiline = true;
            this.txtTelPhone.Name = "txtTelPhone";
            this.txtTelPhone.Size = new System.Drawing.Size(119, 21);
            this.txtTelPhone.TabIndex = 92;
            this.txtTelPhone.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtTelPhone.WordWrap = false;
            this.txtTelPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelPhone_KeyPress);
            this.txtTelPhone.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTelPhone_KeyUp);
            // 
            // txtPostCode
            // 
            this.txtPostCode.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtPostCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostCode.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtPostCode.Location = new System.Drawing.Point(176, 279);
            this.txtPostCode.MaxLength = 6;
            this.txtPostCode.Multiline = true;
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(119, 21);
            this.txtPostCode.TabIndex = 91;
            this.txtPostCode.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtPostCode.WordWrap = false;
            this.txtPostCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPostCode_KeyPress);
            // 
            // labPostCode
            // 
            this.labPostCode.AutoSize = true;
            this.labPostCode.Location = new System.Drawing.Point(101, 280);
            this.labPostCode.Name = "labPostCode";
            this.labPostCode.Size = new System.Drawing.Size(29, 12);
            this.labPostCode.TabIndex = 101;
            this.labPostCode.Text = "邮编";
            // 
            // labTakeGoodsAddress
            // 
            this.labTakeGoodsAddress.AutoSize = true;
            this.labTakeGoodsAddress.Location = new System.Drawing.Point(77, 209);
            this.labTakeGoodsAddress.Name = "labTakeGoodsAddress";
            this.labTakeGoodsAddress.Size = new System.Drawing.Size(53, 12);
            this.labTakeGoodsAddress.TabIndex = 99;
            this.labTakeGoodsAddress.Text = "收货地址";
            // 
            // rdoDistribution
            // 
            this.rdoDistribution.AutoSize = true;
            this.rdoDistribution.Location = new System.Drawing.Point(258, 162);
            this.rdoDistribution.Name = "rdoDistribution";
            this.rdoDistribution.Size = new System.Drawing.Size(47, 16);
            this.rdoDistribution.TabIndex = 89;
            this.rdoDistribution.Text = "配送";
            this.rdoDistribution.UseVisualStyleBackColor = true;
            // 
            // rdoSelfTake
            // 
            this.rdoSelfTake.AutoSize = true;
            this.rdoSelfTake.Checked = true;
            this.rdoSelfTake.Location = new System.Drawing.Point(176, 162);
            this.rdoSelfTake.Name = "rdoSelfTake";
            this.rdoSelfTake.Size = new System.Drawing.Size(47, 16);
            this.rdoSelfTake.TabIndex = 88;
            this.rdoSelfTake.TabStop = true;
            this.rdoSelfTake.Text = "自提";
            this.rdoSelfTake.UseVisualStyleBackColor = true;
            this.rdoSelfTake.CheckedChanged += new System.EventHandler(this.rdoSelfTake_CheckedChanged);
            // 
            // laboutBillType
            // 
            this.laboutBillType.AutoSize = true;
            this.laboutBillType.Location = new System.Drawing.Point(77, 166);
            this.laboutBillType.Name = "laboutBillType";
            this.laboutBillType.Size = new System.Drawing.Size(53, 12);
            this.laboutBillType.TabIndex = 96;
            this.laboutBillType.Text = "出库方式";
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
            this.btnClose.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnClose.TabIndex = 94;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.button2_Click);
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
            this.btnOut.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnOut.TabIndex = 93;
            this.btnOut.Text = "确定";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // txtBillLoadingID
            // 
            this.txtBillLoadingID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBillLoadingID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillLoadingID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtBillLoadingID.Location = new System.Drawing.Point(176, 121);
            this.txtBillLoadingID.MaxLength = 18;
            this.txtBillLoadingID.Multiline = true;
            this.txtBillLoadingID.Name = "txtBillLoadingID";
            this.txtBillLoadingID.Size = new System.Drawing.Size(119, 21);
            this.txtBillLoadingID.TabIndex = 87;
            this.txtBillLoadingID.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtBillLoadingID.WordWrap = false;
            this.txtBillLoadingID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillLoadingID_KeyPress);
            // 
            // labBillLoadingID
            // 
            this.labBillLoadingID.AutoSize = true;
            this.labBillLoadingID.Location = new System.Drawing.Point(41, 123);
            this.labBillLoadingID.Name = "labBillLoadingID";
            this.labBillLoadingID.Size = new System.Drawing.Size(89, 12);
            this.labBillLoadingID.TabIndex = 90;
            this.labBillLoadingID.Text = "提货人身份证号";
            // 
            // txtBillLoading
            // 
            this.txtBillLoading.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBillLoading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillLoading.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtBillLoading.Location = new System.Drawing.Point(176, 79);
            this.txtBillLoading.MaxLength = 32;
            this.txtBillLoading.Multiline = true;
            this.txtBillLoading.Name = "txtBillLoading";
            this.txtBillLoading.Size = new System.Drawing.Size(119, 21);
            this.txtBillLoading.TabIndex = 86;
            this.txtBillLoading.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtBillLoading.WordWrap = false;
            this.txtBillLoading.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillLoading_KeyPress);
            // 
            // labBillLoading
            // 
            this.labBillLoading.AutoSize = true;
            this.labBillLoading.Location = new System.Drawing.Point(89, 80);
            this.labBillLoading.Name = "labBillLoading";
            this.labBillLoading.Size = new System.Drawing.Size(41, 12);
            this.labBillLoading.TabIndex = 86;
            this.labBillLoading.Text = "提货人";
            // 
            // labBill
            // 
            this.labBill.AutoSize = true;
            this.labBill.Location = new System.Drawing.Point(176, 37);
            this.labBill.Name = "labBill";
            this.labBill.Size = new System.Drawing.Size(23, 12);
            this.labBill.TabIndex = 85;
            this.labBill.Text = "172";
            // 
            // labBillID
            // 
            this.labBillID.AutoSize = true;
            this.labBillID.Location = new System.Drawing.Point(89, 37);
            this.labBillID.Name = "labBillID";
            this.labBillID.Size = new System.Drawing.Size(41, 12);
            this.labBillID.TabIndex = 71;
            this.labBillID.Text = "仓单号";
            // 
            // OutApplyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 465);
            this.Controls.Add(this.panOut);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.KeyPreview = true;
            this.Name = "OutApplyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "仓单出库申请";
            this.Load += new System.EventHandler(this.OutApplyForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OutApplyForm_KeyDown);
            this.Controls.SetChildIndex(this.panOut, 0);
            this.panOut.ResumeLayout(false);
            this.panOut.PerformLayout();
            this.myPanelAdress.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panOut;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBillLoadingID;
        private System.Windows.Forms.Label labBillLoadingID;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBillLoading;
        private System.Windows.Forms.Label labBillLoading;
        private System.Windows.Forms.Label labBill;
        private System.Windows.Forms.Label labBillID;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnClose;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOut;
        private System.Windows.Forms.RadioButton rdoDistribution;
        private System.Windows.Forms.RadioButton rdoSelfTake;
        private System.Windows.Forms.Label laboutBillType;
        private System.Windows.Forms.Label labTelPhone;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtTelPhone;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtPostCode;
        private System.Windows.Forms.Label labPostCode;
        private System.Windows.Forms.RichTextBox richTextTakeGoodsAddress;
        private System.Windows.Forms.Label labTakeGoodsAddress;
        private System.Windows.Forms.Label labBillLoadingInfo;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel myPanelAdress;
        private System.Windows.Forms.Label labPostCodeInfo;
        private System.Windows.Forms.Label labTelPhoneInfo;
        private System.Windows.Forms.Label labBillLoadingIDInfo;
        private System.Windows.Forms.Label labTakeGoodsAddressInfo;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSeleceAddress;
    }
}
