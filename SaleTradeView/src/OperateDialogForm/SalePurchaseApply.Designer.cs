namespace SaleTradeView.OperateDialogForm
{
    partial class SalePurchaseApply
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResalePurchaseApply));
            this.pnlContext = new System.Windows.Forms.Panel();
            this.btnSubscribeAll = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbIntroduct = new System.Windows.Forms.Label();
            this.tbNumValue = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbMaxPurchaseValue = new System.Windows.Forms.Label();
            this.lbSaleEndTimeValue = new System.Windows.Forms.Label();
            this.lbSaleStartTimeValue = new System.Windows.Forms.Label();
            this.lbChangeMinNumValue = new System.Windows.Forms.Label();
            this.lbPurchaseMaxNumValue = new System.Windows.Forms.Label();
            this.lbPurchaseMinNumValue = new System.Windows.Forms.Label();
            this.lbSaleNumValue = new System.Windows.Forms.Label();
            this.lbSalePriceValue = new System.Windows.Forms.Label();
            this.lbCommodityNameValue = new System.Windows.Forms.Label();
            this.lbCommodityIDValue = new System.Windows.Forms.Label();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbNum = new System.Windows.Forms.Label();
            this.lbMaxPurchase = new System.Windows.Forms.Label();
            this.lbSaleEndTime = new System.Windows.Forms.Label();
            this.lbSaleStartTime = new System.Windows.Forms.Label();
            this.lbChangeMinNum = new System.Windows.Forms.Label();
            this.lbPurchaseMaxNum = new System.Windows.Forms.Label();
            this.lbPurchaseMinNum = new System.Windows.Forms.Label();
            this.lbSaleNum = new System.Windows.Forms.Label();
            this.lbSalePrice = new System.Windows.Forms.Label();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.pnlContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.btnSubscribeAll);
            this.pnlContext.Controls.Add(this.lbIntroduct);
            this.pnlContext.Controls.Add(this.tbNumValue);
            this.pnlContext.Controls.Add(this.lbMaxPurchaseValue);
            this.pnlContext.Controls.Add(this.lbSaleEndTimeValue);
            this.pnlContext.Controls.Add(this.lbSaleStartTimeValue);
            this.pnlContext.Controls.Add(this.lbChangeMinNumValue);
            this.pnlContext.Controls.Add(this.lbPurchaseMaxNumValue);
            this.pnlContext.Controls.Add(this.lbPurchaseMinNumValue);
            this.pnlContext.Controls.Add(this.lbSaleNumValue);
            this.pnlContext.Controls.Add(this.lbSalePriceValue);
            this.pnlContext.Controls.Add(this.lbCommodityNameValue);
            this.pnlContext.Controls.Add(this.lbCommodityIDValue);
            this.pnlContext.Controls.Add(this.btnCancel);
            this.pnlContext.Controls.Add(this.btnOK);
            this.pnlContext.Controls.Add(this.lbNum);
            this.pnlContext.Controls.Add(this.lbMaxPurchase);
            this.pnlContext.Controls.Add(this.lbSaleEndTime);
            this.pnlContext.Controls.Add(this.lbSaleStartTime);
            this.pnlContext.Controls.Add(this.lbChangeMinNum);
            this.pnlContext.Controls.Add(this.lbPurchaseMaxNum);
            this.pnlContext.Controls.Add(this.lbPurchaseMinNum);
            this.pnlContext.Controls.Add(this.lbSaleNum);
            this.pnlContext.Controls.Add(this.lbSalePrice);
            this.pnlContext.Controls.Add(this.lbCommodityName);
            this.pnlContext.Controls.Add(this.lbCommodityID);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 26);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Padding = new System.Windows.Forms.Padding(5);
            this.pnlContext.Size = new System.Drawing.Size(529, 466);
            this.pnlContext.TabIndex = 10;
            // 
            // btnSubscribeAll
            // 
            this.btnSubscribeAll.Angle = 0;
            this.btnSubscribeAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSubscribeAll.BackgroundImage")));
            this.btnSubscribeAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSubscribeAll.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSubscribeAll.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSubscribeAll.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSubscribeAll.FilletRadius = 2;
            this.btnSubscribeAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSubscribeAll.FlatAppearance.BorderSize = 0;
            this.btnSubscribeAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnSubscribeAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnSubscribeAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubscribeAll.ForeColor = System.Drawing.Color.White;
            this.btnSubscribeAll.IsSpecialBackColor = false;
            this.btnSubscribeAll.Location = new System.Drawing.Point(378, 339);
            this.btnSubscribeAll.Name = "btnSubscribeAll";
            this.btnSubscribeAll.Size = new System.Drawing.Size(56, 19);
            this.btnSubscribeAll.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.btnSubscribeAll.TabIndex = 176;
            this.btnSubscribeAll.Text = "全部订购";
            this.btnSubscribeAll.UseVisualStyleBackColor = true;
            this.btnSubscribeAll.Click += new System.EventHandler(this.btnSubscribeAll_Click);
            // 
            // lbIntroduct
            // 
            this.lbIntroduct.AutoSize = true;
            this.lbIntroduct.ForeColor = System.Drawing.Color.Red;
            this.lbIntroduct.Location = new System.Drawing.Point(320, 312);
            this.lbIntroduct.Name = "lbIntroduct";
            this.lbIntroduct.Size = new System.Drawing.Size(161, 12);
            this.lbIntroduct.TabIndex = 175;
            this.lbIntroduct.Text = "(参考可用资金及最大订购量)";
            this.lbIntroduct.Visible = false;
            // 
            // tbNumValue
            // 
            this.tbNumValue.BorderColor = System.Drawing.Color.LightGray;
            this.tbNumValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNumValue.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.Integer;
            this.tbNumValue.Location = new System.Drawing.Point(265, 342);
            this.tbNumValue.Name = "tbNumValue";
            this.tbNumValue.Size = new System.Drawing.Size(98, 21);
            this.tbNumValue.TabIndex = 174;
            // 
            // lbMaxPurchaseValue
            // 
            this.lbMaxPurchaseValue.AutoSize = true;
            this.lbMaxPurchaseValue.Location = new System.Drawing.Point(262, 313);
            this.lbMaxPurchaseValue.Name = "lbMaxPurchaseValue";
            this.lbMaxPurchaseValue.Size = new System.Drawing.Size(11, 12);
            this.lbMaxPurchaseValue.TabIndex = 172;
            this.lbMaxPurchaseValue.Text = "0";
            // 
            // lbSaleEndTimeValue
            // 
            this.lbSaleEndTimeValue.AutoSize = true;
            this.lbSaleEndTimeValue.Location = new System.Drawing.Point(262, 266);
            this.lbSaleEndTimeValue.Name = "lbSaleEndTimeValue";
            this.lbSaleEndTimeValue.Size = new System.Drawing.Size(17, 12);
            this.lbSaleEndTimeValue.TabIndex = 166;
            this.lbSaleEndTimeValue.Text = "--";
            // 
            // lbSaleStartTimeValue
            // 
            this.lbSaleStartTimeValue.AutoSize = true;
            this.lbSaleStartTimeValue.Location = new System.Drawing.Point(262, 236);
            this.lbSaleStartTimeValue.Name = "lbSaleStartTimeValue";
            this.lbSaleStartTimeValue.Size = new System.Drawing.Size(17, 12);
            this.lbSaleStartTimeValue.TabIndex = 170;
            this.lbSaleStartTimeValue.Text = "--";
            // 
            // lbChangeMinNumValue
            // 
            this.lbChangeMinNumValue.AutoSize = true;
            this.lbChangeMinNumValue.Location = new System.Drawing.Point(262, 204);
            this.lbChangeMinNumValue.Name = "lbChangeMinNumValue";
            this.lbChangeMinNumValue.Size = new System.Drawing.Size(11, 12);
            this.lbChangeMinNumValue.TabIndex = 168;
            this.lbChangeMinNumValue.Text = "0";
            // 
            // lbPurchaseMaxNumValue
            // 
            this.lbPurchaseMaxNumValue.AutoSize = true;
            this.lbPurchaseMaxNumValue.Location = new System.Drawing.Point(262, 174);
            this.lbPurchaseMaxNumValue.Name = "lbPurchaseMaxNumValue";
            this.lbPurchaseMaxNumValue.Size = new System.Drawing.Size(11, 12);
            this.lbPurchaseMaxNumValue.TabIndex = 157;
            this.lbPurchaseMaxNumValue.Text = "0";
            // 
            // lbPurchaseMinNumValue
            // 
            this.lbPurchaseMinNumValue.AutoSize = true;
            this.lbPurchaseMinNumValue.Location = new System.Drawing.Point(262, 142);
            this.lbPurchaseMinNumValue.Name = "lbPurchaseMinNumValue";
            this.lbPurchaseMinNumValue.Size = new System.Drawing.Size(11, 12);
            this.lbPurchaseMinNumValue.TabIndex = 153;
            this.lbPurchaseMinNumValue.Text = "0";
            // 
            // lbSaleNumValue
            // 
            this.lbSaleNumValue.AutoSize = true;
            this.lbSaleNumValue.Location = new System.Drawing.Point(262, 112);
            this.lbSaleNumValue.Name = "lbSaleNumValue";
            this.lbSaleNumValue.Size = new System.Drawing.Size(11, 12);
            this.lbSaleNumValue.TabIndex = 155;
            this.lbSaleNumValue.Text = "0";
            // 
            // lbSalePriceValue
            // 
            this.lbSalePriceValue.AutoSize = true;
            this.lbSalePriceValue.Location = new System.Drawing.Point(262, 80);
            this.lbSalePriceValue.Name = "lbSalePriceValue";
            this.lbSalePriceValue.Size = new System.Drawing.Size(29, 12);
            this.lbSalePriceValue.TabIndex = 163;
            this.lbSalePriceValue.Text = "0.00";
            // 
            // lbCommodityNameValue
            // 
            this.lbCommodityNameValue.AutoSize = true;
            this.lbCommodityNameValue.Location = new System.Drawing.Point(262, 52);
            this.lbCommodityNameValue.Name = "lbCommodityNameValue";
            this.lbCommodityNameValue.Size = new System.Drawing.Size(17, 12);
            this.lbCommodityNameValue.TabIndex = 160;
            this.lbCommodityNameValue.Text = "--";
            // 
            // lbCommodityIDValue
            // 
            this.lbCommodityIDValue.AutoSize = true;
            this.lbCommodityIDValue.Location = new System.Drawing.Point(262, 24);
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
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(262, 399);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 19);
            this.btnCancel.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.btnCancel.TabIndex = 177;
            this.btnCancel.Text = "关 闭";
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
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(176, 399);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 19);
            this.btnOK.Style = OwnDrawControl.ControlStyleEnum.Flat;
            this.btnOK.TabIndex = 178;
            this.btnOK.Text = "提 交";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.Location = new System.Drawing.Point(188, 343);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(53, 12);
            this.lbNum.TabIndex = 173;
            this.lbNum.Text = "订购数量";
            // 
            // lbMaxPurchase
            // 
            this.lbMaxPurchase.AutoSize = true;
            this.lbMaxPurchase.Location = new System.Drawing.Point(164, 313);
            this.lbMaxPurchase.Name = "lbMaxPurchase";
            this.lbMaxPurchase.Size = new System.Drawing.Size(89, 12);
            this.lbMaxPurchase.TabIndex = 171;
            this.lbMaxPurchase.Text = "最大可订购量：";
            // 
            // lbSaleEndTime
            // 
            this.lbSaleEndTime.AutoSize = true;
            this.lbSaleEndTime.Location = new System.Drawing.Point(164, 266);
            this.lbSaleEndTime.Name = "lbSaleEndTime";
            this.lbSaleEndTime.Size = new System.Drawing.Size(89, 12);
            this.lbSaleEndTime.TabIndex = 167;
            this.lbSaleEndTime.Text = "直销结束时间：";
            // 
            // lbSaleStartTime
            // 
            this.lbSaleStartTime.AutoSize = true;
            this.lbSaleStartTime.Location = new System.Drawing.Point(164, 236);
            this.lbSaleStartTime.Name = "lbSaleStartTime";
            this.lbSaleStartTime.Size = new System.Drawing.Size(89, 12);
            this.lbSaleStartTime.TabIndex = 165;
            this.lbSaleStartTime.Text = "直销开始时间：";
            // 
            // lbChangeMinNum
            // 
            this.lbChangeMinNum.AutoSize = true;
            this.lbChangeMinNum.Location = new System.Drawing.Point(176, 204);
            this.lbChangeMinNum.Name = "lbChangeMinNum";
            this.lbChangeMinNum.Size = new System.Drawing.Size(77, 12);
            this.lbChangeMinNum.TabIndex = 169;
            this.lbChangeMinNum.Text = "最小变动量：";
            // 
            // lbPurchaseMaxNum
            // 
            this.lbPurchaseMaxNum.AutoSize = true;
            this.lbPurchaseMaxNum.Location = new System.Drawing.Point(176, 174);
            this.lbPurchaseMaxNum.Name = "lbPurchaseMaxNum";
            this.lbPurchaseMaxNum.Size = new System.Drawing.Size(77, 12);
            this.lbPurchaseMaxNum.TabIndex = 156;
            this.lbPurchaseMaxNum.Text = "最大订购量：";
            // 
            // lbPurchaseMinNum
            // 
            this.lbPurchaseMinNum.AutoSize = true;
            this.lbPurchaseMinNum.Location = new System.Drawing.Point(176, 142);
            this.lbPurchaseMinNum.Name = "lbPurchaseMinNum";
            this.lbPurchaseMinNum.Size = new System.Drawing.Size(77, 12);
            this.lbPurchaseMinNum.TabIndex = 158;
            this.lbPurchaseMinNum.Text = "最小订购量：";
            // 
            // lbSaleNum
            // 
            this.lbSaleNum.AutoSize = true;
            this.lbSaleNum.Location = new System.Drawing.Point(188, 112);
            this.lbSaleNum.Name = "lbSaleNum";
            this.lbSaleNum.Size = new System.Drawing.Size(65, 12);
            this.lbSaleNum.TabIndex = 154;
            this.lbSaleNum.Text = "直销数量：";
            // 
            // lbSalePrice
            // 
            this.lbSalePrice.AutoSize = true;
            this.lbSalePrice.Location = new System.Drawing.Point(192, 79);
            this.lbSalePrice.Name = "lbSalePrice";
            this.lbSalePrice.Size = new System.Drawing.Size(53, 12);
            this.lbSalePrice.TabIndex = 162;
            this.lbSalePrice.Text = "直销价：";
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(188, 52);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(65, 12);
            this.lbCommodityName.TabIndex = 164;
            this.lbCommodityName.Text = "商品名称：";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(188, 24);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(65, 12);
            this.lbCommodityID.TabIndex = 159;
            this.lbCommodityID.Text = "商品代码：";
            // 
            // SalePurchaseApply
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 493);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "SalePurchaseApply";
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
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSubscribeAll;
        private System.Windows.Forms.Label lbIntroduct;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbNumValue;
        private System.Windows.Forms.Label lbNum;
        private System.Windows.Forms.Label lbMaxPurchase;
        private System.Windows.Forms.Label lbMaxPurchaseValue;
        private System.Windows.Forms.Label lbSaleEndTime;
        private System.Windows.Forms.Label lbSaleEndTimeValue;
        private System.Windows.Forms.Label lbSaleStartTime;
        private System.Windows.Forms.Label lbSaleStartTimeValue;
        private System.Windows.Forms.Label lbChangeMinNumValue;
        private System.Windows.Forms.Label lbChangeMinNum;
        private System.Windows.Forms.Label lbPurchaseMaxNum;
        private System.Windows.Forms.Label lbPurchaseMaxNumValue;
        private System.Windows.Forms.Label lbPurchaseMinNum;
        private System.Windows.Forms.Label lbPurchaseMinNumValue;
        private System.Windows.Forms.Label lbSaleNum;
        private System.Windows.Forms.Label lbSaleNumValue;
        private System.Windows.Forms.Label lbSalePrice;
        private System.Windows.Forms.Label lbSalePriceValue;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.Label lbCommodityNameValue;
        private System.Windows.Forms.Label lbCommodityIDValue;
    }
}
