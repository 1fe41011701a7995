namespace SaleTradeView.OperateDialogForm
{
    partial class HoldOrderApply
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoldOrderApply));
            this.pnlContext = new System.Windows.Forms.Panel();
            this.tbPriceValue = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbHoldNoValue = new System.Windows.Forms.Label();
            this.lbHoldNumValue = new System.Windows.Forms.Label();
            this.lbCommLabelIDValue = new System.Windows.Forms.Label();
            this.lbCommodityNameValue = new System.Windows.Forms.Label();
            this.lbCommodityIDValue = new System.Windows.Forms.Label();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbPrice = new System.Windows.Forms.Label();
            this.lbReferencePrice = new System.Windows.Forms.Label();
            this.lbHoldNo = new System.Windows.Forms.Label();
            this.lbHoldNum = new System.Windows.Forms.Label();
            this.lbCommLabelID = new System.Windows.Forms.Label();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.pnlContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.tbPriceValue);
            this.pnlContext.Controls.Add(this.lbHoldNoValue);
            this.pnlContext.Controls.Add(this.lbHoldNumValue);
            this.pnlContext.Controls.Add(this.lbCommLabelIDValue);
            this.pnlContext.Controls.Add(this.lbCommodityNameValue);
            this.pnlContext.Controls.Add(this.lbCommodityIDValue);
            this.pnlContext.Controls.Add(this.btnCancel);
            this.pnlContext.Controls.Add(this.btnOK);
            this.pnlContext.Controls.Add(this.lbPrice);
            this.pnlContext.Controls.Add(this.lbReferencePrice);
            this.pnlContext.Controls.Add(this.lbHoldNo);
            this.pnlContext.Controls.Add(this.lbHoldNum);
            this.pnlContext.Controls.Add(this.lbCommLabelID);
            this.pnlContext.Controls.Add(this.lbCommodityName);
            this.pnlContext.Controls.Add(this.lbCommodityID);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 26);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Padding = new System.Windows.Forms.Padding(5);
            this.pnlContext.Size = new System.Drawing.Size(529, 466);
            this.pnlContext.TabIndex = 10;
            // 
            // tbPriceValue
            // 
            this.tbPriceValue.BorderColor = System.Drawing.Color.LightGray;
            this.tbPriceValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPriceValue.DataType = default(OwnDrawControl.Zenvovel.Control.MyTextBox.DataType);
            this.tbPriceValue.Location = new System.Drawing.Point(256, 309);
            this.tbPriceValue.Name = "tbPriceValue";
            this.tbPriceValue.Size = new System.Drawing.Size(98, 21);
            this.tbPriceValue.TabIndex = 174;
            this.tbPriceValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPriceValue_KeyPress);
            // 
            // lbHoldNoValue
            // 
            this.lbHoldNoValue.AutoSize = true;
            this.lbHoldNoValue.Location = new System.Drawing.Point(260, 58);
            this.lbHoldNoValue.Name = "lbHoldNoValue";
            this.lbHoldNoValue.Size = new System.Drawing.Size(17, 12);
            this.lbHoldNoValue.TabIndex = 153;
            this.lbHoldNoValue.Text = "--";
            // 
            // lbHoldNumValue
            // 
            this.lbHoldNumValue.AutoSize = true;
            this.lbHoldNumValue.Location = new System.Drawing.Point(260, 236);
            this.lbHoldNumValue.Name = "lbHoldNumValue";
            this.lbHoldNumValue.Size = new System.Drawing.Size(11, 12);
            this.lbHoldNumValue.TabIndex = 155;
            this.lbHoldNumValue.Text = "0";
            // 
            // lbCommLabelIDValue
            // 
            this.lbCommLabelIDValue.AutoSize = true;
            this.lbCommLabelIDValue.Location = new System.Drawing.Point(260, 191);
            this.lbCommLabelIDValue.Name = "lbCommLabelIDValue";
            this.lbCommLabelIDValue.Size = new System.Drawing.Size(17, 12);
            this.lbCommLabelIDValue.TabIndex = 163;
            this.lbCommLabelIDValue.Text = "--";
            // 
            // lbCommodityNameValue
            // 
            this.lbCommodityNameValue.AutoSize = true;
            this.lbCommodityNameValue.Location = new System.Drawing.Point(260, 145);
            this.lbCommodityNameValue.Name = "lbCommodityNameValue";
            this.lbCommodityNameValue.Size = new System.Drawing.Size(17, 12);
            this.lbCommodityNameValue.TabIndex = 160;
            this.lbCommodityNameValue.Text = "--";
            // 
            // lbCommodityIDValue
            // 
            this.lbCommodityIDValue.AutoSize = true;
            this.lbCommodityIDValue.Location = new System.Drawing.Point(260, 101);
            this.lbCommodityIDValue.Name = "lbCommodityIDValue";
            this.lbCommodityIDValue.Size = new System.Drawing.Size(17, 12);
            this.lbCommodityIDValue.TabIndex = 161;
            this.lbCommodityIDValue.Text = "--";
            // 
            // btnCancel
            // 
            this.btnCancel.Angle = 0;
            this.btnCancel.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            this.btnCancel.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FilletRadius = 0;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(262, 398);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 19);
            this.btnCancel.Style = OwnDrawControl.ControlStyleEnum.Rectangle;
            this.btnCancel.TabIndex = 177;
            this.btnCancel.Text = "重 填";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOK.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FilletRadius = 0;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(176, 398);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 19);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.Rectangle;
            this.btnOK.TabIndex = 178;
            this.btnOK.Text = "提 交";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(186, 311);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Size = new System.Drawing.Size(53, 12);
            this.lbPrice.TabIndex = 173;
            this.lbPrice.Text = "卖出价格";
            // 
            // lbReferencePrice
            // 
            this.lbReferencePrice.AutoSize = true;
            this.lbReferencePrice.Location = new System.Drawing.Point(186, 287);
            this.lbReferencePrice.Name = "lbReferencePrice";
            this.lbReferencePrice.Size = new System.Drawing.Size(65, 12);
            this.lbReferencePrice.TabIndex = 171;
            this.lbReferencePrice.Text = "参考价格：";
            // 
            // lbHoldNo
            // 
            this.lbHoldNo.AutoSize = true;
            this.lbHoldNo.Location = new System.Drawing.Point(174, 58);
            this.lbHoldNo.Name = "lbHoldNo";
            this.lbHoldNo.Size = new System.Drawing.Size(77, 12);
            this.lbHoldNo.TabIndex = 158;
            this.lbHoldNo.Text = "持仓明细号：";
            // 
            // lbHoldNum
            // 
            this.lbHoldNum.AutoSize = true;
            this.lbHoldNum.Location = new System.Drawing.Point(186, 236);
            this.lbHoldNum.Name = "lbHoldNum";
            this.lbHoldNum.Size = new System.Drawing.Size(65, 12);
            this.lbHoldNum.TabIndex = 154;
            this.lbHoldNum.Text = "持仓数量：";
            // 
            // lbCommLabelID
            // 
            this.lbCommLabelID.AutoSize = true;
            this.lbCommLabelID.Location = new System.Drawing.Point(186, 191);
            this.lbCommLabelID.Name = "lbCommLabelID";
            this.lbCommLabelID.Size = new System.Drawing.Size(65, 12);
            this.lbCommLabelID.TabIndex = 162;
            this.lbCommLabelID.Text = "商品标签：";
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(186, 145);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(65, 12);
            this.lbCommodityName.TabIndex = 164;
            this.lbCommodityName.Text = "商品名称：";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(186, 101);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(65, 12);
            this.lbCommodityID.TabIndex = 159;
            this.lbCommodityID.Text = "商品代码：";
            // 
            // HoldOrderApply
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 493);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "HoldOrderApply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品订购";
            this.Load += new System.EventHandler(this.IssurPurchaseApply_Load);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.pnlContext.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContext;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbPriceValue;
        private System.Windows.Forms.Label lbPrice;
        private System.Windows.Forms.Label lbReferencePrice;
        private System.Windows.Forms.Label lbHoldNo;
        private System.Windows.Forms.Label lbHoldNoValue;
        private System.Windows.Forms.Label lbHoldNum;
        private System.Windows.Forms.Label lbHoldNumValue;
        private System.Windows.Forms.Label lbCommLabelID;
        private System.Windows.Forms.Label lbCommLabelIDValue;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.Label lbCommodityNameValue;
        private System.Windows.Forms.Label lbCommodityIDValue;
    }
}
