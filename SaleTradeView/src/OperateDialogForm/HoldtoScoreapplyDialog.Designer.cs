namespace SaleTradeView.OperateDialogForm
{
    partial class HoldtoScoreapplyDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoldtoScoreapplyDialog));
            pnlContext = new System.Windows.Forms.Panel();
            labelxieyi = new System.Windows.Forms.Label();
            chbIsagree = new System.Windows.Forms.CheckBox();
            lbFTrusteeshipFeeValue = new System.Windows.Forms.Label();
            lbFStorageFeeValue = new System.Windows.Forms.Label();
            lbFInsuranceFeeValue = new System.Windows.Forms.Label();
            lbCommodityNameValue = new System.Windows.Forms.Label();
            lbCommodityIDValue = new System.Windows.Forms.Label();
            btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            lbFTrusteeshipFee = new System.Windows.Forms.Label();
            lbFStorageFee = new System.Windows.Forms.Label();
            lbFInsuranceFee = new System.Windows.Forms.Label();
            lbCommodityName = new System.Windows.Forms.Label();
            lbCommodityID = new System.Windows.Forms.Label();
            labelxieyi2 = new System.Windows.Forms.Label(); 
            pnlContext.SuspendLayout(); 
            base.SuspendLayout();
            pnlContext.Controls.Add(labelxieyi2);
            pnlContext.Controls.Add(labelxieyi);
            pnlContext.Controls.Add(chbIsagree);
            pnlContext.Controls.Add(lbFTrusteeshipFeeValue);
            pnlContext.Controls.Add(lbFStorageFeeValue);
            pnlContext.Controls.Add(lbFInsuranceFeeValue);
            pnlContext.Controls.Add(lbCommodityNameValue);
            pnlContext.Controls.Add(lbCommodityIDValue);
            pnlContext.Controls.Add(btnCancel);
            pnlContext.Controls.Add(btnOK);
            pnlContext.Controls.Add(lbFTrusteeshipFee);
            pnlContext.Controls.Add(lbFStorageFee);
            pnlContext.Controls.Add(lbFInsuranceFee);
            pnlContext.Controls.Add(lbCommodityName);
            pnlContext.Controls.Add(lbCommodityID);
            pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlContext.Location = new System.Drawing.Point(1, -12);
            pnlContext.Name = "pnlContext";
            pnlContext.Padding = new System.Windows.Forms.Padding(5);
            pnlContext.Size = new System.Drawing.Size(513, 466);
            pnlContext.TabIndex = 11;

            labelxieyi.AutoSize = true;
            labelxieyi.BackColor = System.Drawing.Color.Transparent;
            labelxieyi.ForeColor = System.Drawing.Color.CornflowerBlue;
            labelxieyi.Location = new System.Drawing.Point(149, 340);
            labelxieyi.Cursor = System.Windows.Forms.Cursors.Hand;
            labelxieyi.Name = "labelxieyi";
            labelxieyi.Size = new System.Drawing.Size(113, 12);
            labelxieyi.TabIndex = 180;
            labelxieyi.Text = "《存货转积分协议》";
            labelxieyi.Click += new System.EventHandler(this.labelxieyi_Click);

            chbIsagree.AutoSize = true;
            chbIsagree.Location = new System.Drawing.Point(53, 339);
            chbIsagree.Name = "chbIsagree";
            chbIsagree.Size = new System.Drawing.Size(96, 16);
            chbIsagree.TabIndex = 179;
            chbIsagree.Text = "我已认真阅读";
            chbIsagree.UseVisualStyleBackColor = true;
            chbIsagree.CheckedChanged += new System.EventHandler(this.chbIsagree_CheckedChanged);

            // 
            // lbFTrusteeshipFeeValue
            // 
            lbFTrusteeshipFeeValue.AutoSize = true;
            lbFTrusteeshipFeeValue.Location = new System.Drawing.Point(262, 286);
            lbFTrusteeshipFeeValue.Name = "lbFTrusteeshipFeeValue";
            lbFTrusteeshipFeeValue.Size = new System.Drawing.Size(11, 12);
            lbFTrusteeshipFeeValue.TabIndex = 166;
            lbFTrusteeshipFeeValue.Text = "0";
            // 
            // lbFStorageFeeValue
            // 
            lbFStorageFeeValue.AutoSize = true;
            lbFStorageFeeValue.Location = new System.Drawing.Point(262, 257);
            lbFStorageFeeValue.Name = "lbFStorageFeeValue";
            lbFStorageFeeValue.Size = new System.Drawing.Size(11, 12);
            lbFStorageFeeValue.TabIndex = 170;
            lbFStorageFeeValue.Text = "0";
            // 
            // lbFInsuranceFeeValue
            // 
            lbFInsuranceFeeValue.AutoSize = true;
            lbFInsuranceFeeValue.Location = new System.Drawing.Point(262, 228);
            lbFInsuranceFeeValue.Name = "lbFInsuranceFeeValue";
            lbFInsuranceFeeValue.Size = new System.Drawing.Size(11, 12);
            lbFInsuranceFeeValue.TabIndex = 168;
            lbFInsuranceFeeValue.Text = "0";
            // 
            // lbCommodityNameValue
            // 
            lbCommodityNameValue.AutoSize = true;
            lbCommodityNameValue.Location = new System.Drawing.Point(263, 193);
            lbCommodityNameValue.Name = "lbCommodityNameValue";
            lbCommodityNameValue.Size = new System.Drawing.Size(17, 12);
            lbCommodityNameValue.TabIndex = 160;
            lbCommodityNameValue.Text = "--";
            // 
            // lbCommodityIDValue
            // 
            lbCommodityIDValue.AutoSize = true;
            lbCommodityIDValue.Location = new System.Drawing.Point(263, 149);
            lbCommodityIDValue.Name = "lbCommodityIDValue";
            lbCommodityIDValue.Size = new System.Drawing.Size(17, 12);
            lbCommodityIDValue.TabIndex = 161;
            lbCommodityIDValue.Text = "--";
            // 
            // btnCancel
            // 
            btnCancel.Angle = 0;
            btnCancel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            btnCancel.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnCancel.BackgroundImage");
            btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            btnCancel.FilletBackColor = System.Drawing.SystemColors.Control;
            btnCancel.FilletRadius = 0;
            btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancel.ForeColor = System.Drawing.Color.White;
            btnCancel.IsSpecialBackColor = false;
            btnCancel.Location = new System.Drawing.Point(262, 398);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(56, 19);
            btnCancel.Style = OwnDrawControl.ControlStyleEnum.Style1;
            btnCancel.TabIndex = 177;
            btnCancel.Text = "关 闭";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnOK
            // 
            btnOK.Angle = 0;
            btnOK.BackColor = System.Drawing.SystemColors.AppWorkspace;
            btnOK.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnOK.BackgroundImage");
            btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnOK.BrushColorBottom = System.Drawing.Color.Empty;
            btnOK.BrushColorTop = System.Drawing.Color.Blue;
            btnOK.FilletBackColor = System.Drawing.SystemColors.Control;
            btnOK.FilletRadius = 0;
            btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOK.ForeColor = System.Drawing.Color.White;
            btnOK.IsSpecialBackColor = false;
            btnOK.Location = new System.Drawing.Point(176, 398);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(56, 19);
            btnOK.Style = OwnDrawControl.ControlStyleEnum.Style1;
            btnOK.TabIndex = 178;
            btnOK.Text = "申请";
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // lbFTrusteeshipFee
            // 
            lbFTrusteeshipFee.AutoSize = true;
            lbFTrusteeshipFee.Location = new System.Drawing.Point(164, 286);
            lbFTrusteeshipFee.Name = "lbFTrusteeshipFee";
            lbFTrusteeshipFee.Size = new System.Drawing.Size(77, 12);
            lbFTrusteeshipFee.TabIndex = 167;
            lbFTrusteeshipFee.Text = "参考托管费：";
            // 
            // lbFStorageFee
            // 
            lbFStorageFee.AutoSize = true;
            lbFStorageFee.Location = new System.Drawing.Point(164, 257);
            lbFStorageFee.Name = "lbFStorageFee";
            lbFStorageFee.Size = new System.Drawing.Size(77, 12);
            lbFStorageFee.TabIndex = 165;
            lbFStorageFee.Text = "参考仓储费：";
            // 
            // lbFInsuranceFee
            // 
            lbFInsuranceFee.AutoSize = true;
            lbFInsuranceFee.Location = new System.Drawing.Point(164, 228);
            lbFInsuranceFee.Name = "lbFInsuranceFee";
            lbFInsuranceFee.Size = new System.Drawing.Size(77, 12);
            lbFInsuranceFee.TabIndex = 169;
            lbFInsuranceFee.Text = "参考保险费：";
            // 
            // lbCommodityName
            // 
            lbCommodityName.AutoSize = true;
            lbCommodityName.Location = new System.Drawing.Point(174, 193);
            lbCommodityName.Name = "lbCommodityName";
            lbCommodityName.Size = new System.Drawing.Size(65, 12);
            lbCommodityName.TabIndex = 164;
            lbCommodityName.Text = "产品名称：";
            // 
            // lbCommodityID
            // 
            lbCommodityID.AutoSize = true;
            lbCommodityID.Location = new System.Drawing.Point(174, 149);
            lbCommodityID.Name = "lbCommodityID";
            lbCommodityID.Size = new System.Drawing.Size(65, 12);
            lbCommodityID.TabIndex = 159;
            lbCommodityID.Text = "产品代码：";
             
            // 
            // labelxieyi2
            // 
            labelxieyi2.AutoSize = true; 
            labelxieyi2.Location = new System.Drawing.Point(268, 340);  
            labelxieyi2.Name = "labelxieyi2";
            labelxieyi2.Size = new System.Drawing.Size(137, 12); 
            labelxieyi2.TabIndex = 182;
            labelxieyi2.Text = "，同意协议中的相关条款"; 
            // 
            // HoldtoScoreapplyDialog
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(515, 455);
            base.Controls.Add(pnlContext);
            base.Name = "HoldtoScoreapplyDialog";
            this.Text = "存货转积分费用查询";
            base.Load += new System.EventHandler(IssurPurchaseApply_Load);
            base.Controls.SetChildIndex(pnlContext, 0);
            pnlContext.ResumeLayout(false);
            pnlContext.PerformLayout();
            base.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlContext;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbNumValue;
        private System.Windows.Forms.Label lbFTrusteeshipFeeValue;
        private System.Windows.Forms.Label lbFStorageFeeValue;
        private System.Windows.Forms.Label lbFInsuranceFeeValue;
        private System.Windows.Forms.Label lbCommodityNameValue;
        private System.Windows.Forms.Label lbCommodityIDValue;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSubscribeAll;
        private System.Windows.Forms.Label lbFTrusteeshipFee;
        private System.Windows.Forms.Label lbFStorageFee;
        private System.Windows.Forms.Label lbFInsuranceFee;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.CheckBox chbIsagree;
        private System.Windows.Forms.Label labelxieyi;
        private System.Windows.Forms.Label labelxieyi2;
    }
}
