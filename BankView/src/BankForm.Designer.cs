namespace BankView
{
    partial class BankForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankForm));
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.btnRegestAndUnRegestWeb = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnInOutFundWeb = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.picMoreSpecial = new System.Windows.Forms.PictureBox();
            this.btnBalanceQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnInoutFundQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnFundflowQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnTotalFundsQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnTransferFund = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnRegestAndUnRegest = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnInOutFund = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlMoudle = new System.Windows.Forms.Panel();
            this.pbLoading = new System.Windows.Forms.PictureBox();
            this.pnlMoreSpecialBank = new System.Windows.Forms.Panel();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlMargin = new System.Windows.Forms.Panel();
            this.pnlFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreSpecial)).BeginInit();
            this.pnlMoudle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFunction
            // 
            this.pnlFunction.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunction.Controls.Add(this.btnRegestAndUnRegestWeb);
            this.pnlFunction.Controls.Add(this.btnInOutFundWeb);
            this.pnlFunction.Controls.Add(this.picMoreSpecial);
            this.pnlFunction.Controls.Add(this.btnBalanceQuery);
            this.pnlFunction.Controls.Add(this.btnInoutFundQuery);
            this.pnlFunction.Controls.Add(this.btnFundflowQuery);
            this.pnlFunction.Controls.Add(this.btnTotalFundsQuery);
            this.pnlFunction.Controls.Add(this.btnTransferFund);
            this.pnlFunction.Controls.Add(this.btnRegestAndUnRegest);
            this.pnlFunction.Controls.Add(this.btnInOutFund);
            this.pnlFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunction.Location = new System.Drawing.Point(0, 20);
            this.pnlFunction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(1276, 56);
            this.pnlFunction.TabIndex = 0;
            // 
            // btnRegestAndUnRegestWeb
            // 
            this.btnRegestAndUnRegestWeb.Angle = 0;
            this.btnRegestAndUnRegestWeb.AutoSize = true;
            this.btnRegestAndUnRegestWeb.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRegestAndUnRegestWeb.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRegestAndUnRegestWeb.FilletBackColor = System.Drawing.Color.Transparent;
            this.btnRegestAndUnRegestWeb.FilletRadius = 0;
            this.btnRegestAndUnRegestWeb.FlatAppearance.BorderSize = 0;
            this.btnRegestAndUnRegestWeb.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRegestAndUnRegestWeb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRegestAndUnRegestWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegestAndUnRegestWeb.ForeColor = System.Drawing.Color.White;
            this.btnRegestAndUnRegestWeb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegestAndUnRegestWeb.IsSpecialBackColor = false;
            this.btnRegestAndUnRegestWeb.Location = new System.Drawing.Point(956, 17);
            this.btnRegestAndUnRegestWeb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRegestAndUnRegestWeb.Name = "btnRegestAndUnRegestWeb";
            this.btnRegestAndUnRegestWeb.Size = new System.Drawing.Size(112, 39);
            this.btnRegestAndUnRegestWeb.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnRegestAndUnRegestWeb.TabIndex = 13;
            this.btnRegestAndUnRegestWeb.Tag = "regestFormWeb";
            this.btnRegestAndUnRegestWeb.Text = "签约解约";
            this.btnRegestAndUnRegestWeb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRegestAndUnRegestWeb.UseVisualStyleBackColor = false;
            this.btnRegestAndUnRegestWeb.Visible = false;
            this.btnRegestAndUnRegestWeb.Click += new System.EventHandler(this.btnChangeMoudle);
            // 
            // btnInOutFundWeb
            // 
            this.btnInOutFundWeb.Angle = 0;
            this.btnInOutFundWeb.AutoSize = true;
            this.btnInOutFundWeb.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnInOutFundWeb.BrushColorTop = System.Drawing.Color.Blue;
            this.btnInOutFundWeb.FilletBackColor = System.Drawing.Color.Transparent;
            this.btnInOutFundWeb.FilletRadius = 0;
            this.btnInOutFundWeb.FlatAppearance.BorderSize = 0;
            this.btnInOutFundWeb.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInOutFundWeb.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInOutFundWeb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInOutFundWeb.ForeColor = System.Drawing.Color.White;
            this.btnInOutFundWeb.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInOutFundWeb.IsSpecialBackColor = false;
            this.btnInOutFundWeb.Location = new System.Drawing.Point(839, 17);
            this.btnInOutFundWeb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnInOutFundWeb.Name = "btnInOutFundWeb";
            this.btnInOutFundWeb.Size = new System.Drawing.Size(118, 39);
            this.btnInOutFundWeb.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnInOutFundWeb.TabIndex = 12;
            this.btnInOutFundWeb.Tag = "inOutFundFormWeb";
            this.btnInOutFundWeb.Text = "出入金";
            this.btnInOutFundWeb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInOutFundWeb.UseVisualStyleBackColor = false;
            this.btnInOutFundWeb.Click += new System.EventHandler(this.btnChangeMoudle);
            // 
            // picMoreSpecial
            // 
            this.picMoreSpecial.Image = global::BankView.Properties.Resources.pbMenu_Image;
            this.picMoreSpecial.Location = new System.Drawing.Point(1100, 15);
            this.picMoreSpecial.Name = "picMoreSpecial";
            this.picMoreSpecial.Size = new System.Drawing.Size(35, 30);
            this.picMoreSpecial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMoreSpecial.TabIndex = 1;
            this.picMoreSpecial.TabStop = false;
            this.picMoreSpecial.Visible = false;
            this.picMoreSpecial.MouseEnter += new System.EventHandler(this.picMoreSpecial_MouseEnter);
            this.picMoreSpecial.MouseLeave += new System.EventHandler(this.picMoreSpecial_MouseLeave);
            // 
            // btnBalanceQuery
            // 
            this.btnBalanceQuery.Angle = 0;
            this.btnBalanceQuery.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnBalanceQuery.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnBalanceQuery.BrushColorTop = System.Drawing.Color.Blue;
            this.btnBalanceQuery.FilletBackColor = System.Drawing.Color.Transparent;
            this.btnBalanceQuery.FilletRadius = 2;
            this.btnBalanceQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnBalanceQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnBalanceQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBalanceQuery.ForeColor = System.Drawing.Color.White;
            this.btnBalanceQuery.IsSpecialBackColor = false;
            this.btnBalanceQuery.Location = new System.Drawing.Point(1159, 16);
            this.btnBalanceQuery.Name = "btnBalanceQuery";
            this.btnBalanceQuery.Size = new System.Drawing.Size(105, 25);
            this.btnBalanceQuery.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnBalanceQuery.TabIndex = 6;
            this.btnBalanceQuery.Text = "查询银行卡余额";
            this.btnBalanceQuery.UseVisualStyleBackColor = false;
            this.btnBalanceQuery.Visible = false;
            this.btnBalanceQuery.Click += new System.EventHandler(this.btnBalanceQuery_Click);
            // 
            // btnInoutFundQuery
            // 
            this.btnInoutFundQuery.Angle = 0;
            this.btnInoutFundQuery.AutoSize = true;
            this.btnInoutFundQuery.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnInoutFundQuery.BrushColorTop = System.Drawing.Color.Blue;
            this.btnInoutFundQuery.FilletBackColor = System.Drawing.Color.Transparent;
            this.btnInoutFundQuery.FilletRadius = 0;
            this.btnInoutFundQuery.FlatAppearance.BorderSize = 0;
            this.btnInoutFundQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInoutFundQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInoutFundQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInoutFundQuery.ForeColor = System.Drawing.Color.White;
            this.btnInoutFundQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInoutFundQuery.IsSpecialBackColor = false;
            this.btnInoutFundQuery.Location = new System.Drawing.Point(549, 16);
            this.btnInoutFundQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnInoutFundQuery.Name = "btnInoutFundQuery";
            this.btnInoutFundQuery.Size = new System.Drawing.Size(139, 39);
            this.btnInoutFundQuery.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnInoutFundQuery.TabIndex = 8;
            this.btnInoutFundQuery.Tag = "querynoutFund";
            this.btnInoutFundQuery.Text = "查询出入金";
            this.btnInoutFundQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInoutFundQuery.UseVisualStyleBackColor = false;
            this.btnInoutFundQuery.Click += new System.EventHandler(this.btnChangeMoudle);
            // 
            // btnFundflowQuery
            // 
            this.btnFundflowQuery.Angle = 0;
            this.btnFundflowQuery.AutoSize = true;
            this.btnFundflowQuery.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnFundflowQuery.BrushColorTop = System.Drawing.Color.Blue;
            this.btnFundflowQuery.FilletBackColor = System.Drawing.Color.Transparent;
            this.btnFundflowQuery.FilletRadius = 0;
            this.btnFundflowQuery.FlatAppearance.BorderSize = 0;
            this.btnFundflowQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnFundflowQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnFundflowQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFundflowQuery.ForeColor = System.Drawing.Color.White;
            this.btnFundflowQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFundflowQuery.IsSpecialBackColor = false;
            this.btnFundflowQuery.Location = new System.Drawing.Point(404, 17);
            this.btnFundflowQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFundflowQuery.Name = "btnFundflowQuery";
            this.btnFundflowQuery.Size = new System.Drawing.Size(139, 39);
            this.btnFundflowQuery.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnFundflowQuery.TabIndex = 7;
            this.btnFundflowQuery.Tag = "fundflowQueryForm";
            this.btnFundflowQuery.Text = "查询资金流水";
            this.btnFundflowQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFundflowQuery.UseVisualStyleBackColor = false;
            this.btnFundflowQuery.Click += new System.EventHandler(this.btnChangeMoudle);
            // 
            // btnTotalFundsQuery
            // 
            this.btnTotalFundsQuery.Angle = 0;
            this.btnTotalFundsQuery.AutoSize = true;
            this.btnTotalFundsQuery.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnTotalFundsQuery.BrushColorTop = System.Drawing.Color.Blue;
            this.btnTotalFundsQuery.FilletBackColor = System.Drawing.Color.Transparent;
            this.btnTotalFundsQuery.FilletRadius = 0;
            this.btnTotalFundsQuery.FlatAppearance.BorderSize = 0;
            this.btnTotalFundsQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTotalFundsQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTotalFundsQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalFundsQuery.ForeColor = System.Drawing.Color.White;
            this.btnTotalFundsQuery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTotalFundsQuery.IsSpecialBackColor = false;
            this.btnTotalFundsQuery.Location = new System.Drawing.Point(259, 17);
            this.btnTotalFundsQuery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTotalFundsQuery.Name = "btnTotalFundsQuery";
            this.btnTotalFundsQuery.Size = new System.Drawing.Size(139, 39);
            this.btnTotalFundsQuery.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnTotalFundsQuery.TabIndex = 5;
            this.btnTotalFundsQuery.Tag = "totalFundsQueryForm";
            this.btnTotalFundsQuery.Text = "查询用户总资金";
            this.btnTotalFundsQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTotalFundsQuery.UseVisualStyleBackColor = false;
            this.btnTotalFundsQuery.Click += new System.EventHandler(this.btnChangeMoudle);
            // 
            // btnTransferFund
            // 
            this.btnTransferFund.Angle = 0;
            this.btnTransferFund.AutoSize = true;
            this.btnTransferFund.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnTransferFund.BrushColorTop = System.Drawing.Color.Blue;
            this.btnTransferFund.FilletBackColor = System.Drawing.Color.Transparent;
            this.btnTransferFund.FilletRadius = 0;
            this.btnTransferFund.FlatAppearance.BorderSize = 0;
            this.btnTransferFund.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTransferFund.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnTransferFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransferFund.ForeColor = System.Drawing.Color.White;
            this.btnTransferFund.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTransferFund.IsSpecialBackColor = false;
            this.btnTransferFund.Location = new System.Drawing.Point(155, 15);
            this.btnTransferFund.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTransferFund.Name = "btnTransferFund";
            this.btnTransferFund.Size = new System.Drawing.Size(98, 39);
            this.btnTransferFund.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnTransferFund.TabIndex = 2;
            this.btnTransferFund.Tag = "transferFundForm";
            this.btnTransferFund.Text = "资金划转";
            this.btnTransferFund.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTransferFund.UseVisualStyleBackColor = false;
            this.btnTransferFund.Click += new System.EventHandler(this.btnChangeMoudle);
            // 
            // btnRegestAndUnRegest
            // 
            this.btnRegestAndUnRegest.Angle = 0;
            this.btnRegestAndUnRegest.AutoSize = true;
            this.btnRegestAndUnRegest.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRegestAndUnRegest.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRegestAndUnRegest.FilletBackColor = System.Drawing.Color.Transparent;
            this.btnRegestAndUnRegest.FilletRadius = 0;
            this.btnRegestAndUnRegest.FlatAppearance.BorderSize = 0;
            this.btnRegestAndUnRegest.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRegestAndUnRegest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRegestAndUnRegest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegestAndUnRegest.ForeColor = System.Drawing.Color.White;
            this.btnRegestAndUnRegest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRegestAndUnRegest.IsSpecialBackColor = false;
            this.btnRegestAndUnRegest.Location = new System.Drawing.Point(86, 15);
            this.btnRegestAndUnRegest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRegestAndUnRegest.Name = "btnRegestAndUnRegest";
            this.btnRegestAndUnRegest.Size = new System.Drawing.Size(63, 39);
            this.btnRegestAndUnRegest.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnRegestAndUnRegest.TabIndex = 1;
            this.btnRegestAndUnRegest.Tag = "regestForm";
            this.btnRegestAndUnRegest.Text = "签约解约";
            this.btnRegestAndUnRegest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRegestAndUnRegest.UseVisualStyleBackColor = false;
            this.btnRegestAndUnRegest.Visible = false;
            this.btnRegestAndUnRegest.Click += new System.EventHandler(this.btnChangeMoudle);
            // 
            // btnInOutFund
            // 
            this.btnInOutFund.Angle = 0;
            this.btnInOutFund.AutoSize = true;
            this.btnInOutFund.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnInOutFund.BrushColorTop = System.Drawing.Color.Blue;
            this.btnInOutFund.FilletBackColor = System.Drawing.Color.Transparent;
            this.btnInOutFund.FilletRadius = 0;
            this.btnInOutFund.FlatAppearance.BorderSize = 0;
            this.btnInOutFund.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInOutFund.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInOutFund.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInOutFund.ForeColor = System.Drawing.Color.White;
            this.btnInOutFund.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInOutFund.IsSpecialBackColor = false;
            this.btnInOutFund.Location = new System.Drawing.Point(1, 15);
            this.btnInOutFund.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnInOutFund.Name = "btnInOutFund";
            this.btnInOutFund.Size = new System.Drawing.Size(79, 39);
            this.btnInOutFund.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnInOutFund.TabIndex = 0;
            this.btnInOutFund.Tag = "inOutFundForm";
            this.btnInOutFund.Text = "出入金";
            this.btnInOutFund.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInOutFund.UseVisualStyleBackColor = false;
            this.btnInOutFund.Visible = false;
            this.btnInOutFund.Click += new System.EventHandler(this.btnChangeMoudle);
            // 
            // pnlMoudle
            // 
            this.pnlMoudle.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoudle.Controls.Add(this.pbLoading);
            this.pnlMoudle.Controls.Add(this.pnlMoreSpecialBank);
            this.pnlMoudle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMoudle.Location = new System.Drawing.Point(0, 76);
            this.pnlMoudle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlMoudle.Name = "pnlMoudle";
            this.pnlMoudle.Size = new System.Drawing.Size(1276, 665);
            this.pnlMoudle.TabIndex = 1;
            // 
            // pbLoading
            // 
            this.pbLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLoading.Image = ((System.Drawing.Image)(resources.GetObject("pbLoading.Image")));
            this.pbLoading.Location = new System.Drawing.Point(0, 0);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.Size = new System.Drawing.Size(1276, 665);
            this.pbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLoading.TabIndex = 1;
            this.pbLoading.TabStop = false;
            // 
            // pnlMoreSpecialBank
            // 
            this.pnlMoreSpecialBank.Location = new System.Drawing.Point(956, 59);
            this.pnlMoreSpecialBank.Name = "pnlMoreSpecialBank";
            this.pnlMoreSpecialBank.Size = new System.Drawing.Size(179, 232);
            this.pnlMoreSpecialBank.TabIndex = 0;
            this.pnlMoreSpecialBank.Visible = false;
            this.pnlMoreSpecialBank.MouseEnter += new System.EventHandler(this.pnlMoreSpecialBank_MouseEnter);
            this.pnlMoreSpecialBank.MouseLeave += new System.EventHandler(this.pnlMoreSpecialBank_MouseLeave);
            // 
            // delayTimer
            // 
            this.delayTimer.Interval = 2;
            this.delayTimer.Tick += new System.EventHandler(this.delayTimer_Tick);
            // 
            // pnlMargin
            // 
            this.pnlMargin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMargin.Location = new System.Drawing.Point(0, 0);
            this.pnlMargin.Name = "pnlMargin";
            this.pnlMargin.Size = new System.Drawing.Size(1276, 20);
            this.pnlMargin.TabIndex = 6;
            // 
            // BankForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1276, 741);
            this.Controls.Add(this.pnlMoudle);
            this.Controls.Add(this.pnlFunction);
            this.Controls.Add(this.pnlMargin);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BankForm";
            this.Text = "银行接口";
            this.Load += new System.EventHandler(this.BankForm_Load);
            this.Shown += new System.EventHandler(this.BankForm_Shown);
            this.VisibleChanged += new System.EventHandler(this.BankForm_VisibleChanged);
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMoreSpecial)).EndInit();
            this.pnlMoudle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLoading)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.Panel pnlMoudle;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnInOutFund;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRegestAndUnRegest;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnTransferFund;
        private System.Windows.Forms.Timer delayTimer;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnTotalFundsQuery;
        private System.Windows.Forms.Panel pnlMargin;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnBalanceQuery;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnFundflowQuery;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnInoutFundQuery;
        private System.Windows.Forms.Panel pnlMoreSpecialBank;
        private System.Windows.Forms.PictureBox picMoreSpecial;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRegestAndUnRegestWeb;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnInOutFundWeb;
        private System.Windows.Forms.PictureBox pbLoading;
    }
}
