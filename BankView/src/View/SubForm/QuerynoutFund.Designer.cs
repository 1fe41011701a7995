namespace BankView.View.SubForm
{
    partial class QuerynoutFund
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblState = new System.Windows.Forms.Label();
            this.cmbState = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblTransferBank = new System.Windows.Forms.Label();
            this.cmbTransferBank = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblTransferType = new System.Windows.Forms.Label();
            this.cmbTransferType = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lblInoutFundQuery = new System.Windows.Forms.Label();
            this.btnInoutFundsFlowSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.dtpInOutFundsEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpInoutFundStart = new System.Windows.Forms.DateTimePicker();
            this.lblInoutFundsEndDate = new System.Windows.Forms.Label();
            this.lblInoutFundsStartDate = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.dgvFundQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(900, 56);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(29, 12);
            this.lblState.TabIndex = 102;
            this.lblState.Text = "状态";
            // 
            // cmbState
            // 
            this.cmbState.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.IntegralHeight = false;
            this.cmbState.IsDefineItemForeColor = false;
            this.cmbState.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbState.ItemForeColor = System.Drawing.Color.White;
            this.cmbState.ItemHeight = 22;
            this.cmbState.Items.AddRange(new object[] {
            "全部",
            "待审核",
            "转账成功",
            "转账失败",
            "银行处理中",
            "银行结果未知",
            "被冲正",
            "审核拒绝"});
            this.cmbState.Location = new System.Drawing.Point(935, 48);
            this.cmbState.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbState.Name = "cmbState";
            this.cmbState.PaddingLeft = 3;
            this.cmbState.PadValue = 0;
            this.cmbState.Size = new System.Drawing.Size(156, 28);
            this.cmbState.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbState.TabIndex = 103;
            this.cmbState.TextPadValue = 3;
            // 
            // lblTransferBank
            // 
            this.lblTransferBank.AutoSize = true;
            this.lblTransferBank.Location = new System.Drawing.Point(677, 56);
            this.lblTransferBank.Name = "lblTransferBank";
            this.lblTransferBank.Size = new System.Drawing.Size(53, 12);
            this.lblTransferBank.TabIndex = 100;
            this.lblTransferBank.Text = "转账银行";
            // 
            // cmbTransferBank
            // 
            this.cmbTransferBank.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbTransferBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTransferBank.FormattingEnabled = true;
            this.cmbTransferBank.IntegralHeight = false;
            this.cmbTransferBank.IsDefineItemForeColor = false;
            this.cmbTransferBank.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbTransferBank.ItemForeColor = System.Drawing.Color.White;
            this.cmbTransferBank.ItemHeight = 22;
            this.cmbTransferBank.Location = new System.Drawing.Point(738, 48);
            this.cmbTransferBank.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbTransferBank.Name = "cmbTransferBank";
            this.cmbTransferBank.PaddingLeft = 3;
            this.cmbTransferBank.PadValue = 0;
            this.cmbTransferBank.Size = new System.Drawing.Size(156, 28);
            this.cmbTransferBank.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbTransferBank.TabIndex = 101;
            this.cmbTransferBank.TextPadValue = 3;
            // 
            // lblTransferType
            // 
            this.lblTransferType.AutoSize = true;
            this.lblTransferType.Location = new System.Drawing.Point(437, 56);
            this.lblTransferType.Name = "lblTransferType";
            this.lblTransferType.Size = new System.Drawing.Size(53, 12);
            this.lblTransferType.TabIndex = 98;
            this.lblTransferType.Text = "转账类型";
            // 
            // cmbTransferType
            // 
            this.cmbTransferType.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmbTransferType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbTransferType.FormattingEnabled = true;
            this.cmbTransferType.IntegralHeight = false;
            this.cmbTransferType.IsDefineItemForeColor = false;
            this.cmbTransferType.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cmbTransferType.ItemForeColor = System.Drawing.Color.White;
            this.cmbTransferType.ItemHeight = 22;
            this.cmbTransferType.Items.AddRange(new object[] {
            "全部",
            "入金",
            "出金"});
            this.cmbTransferType.Location = new System.Drawing.Point(511, 48);
            this.cmbTransferType.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cmbTransferType.Name = "cmbTransferType";
            this.cmbTransferType.PaddingLeft = 3;
            this.cmbTransferType.PadValue = 0;
            this.cmbTransferType.Size = new System.Drawing.Size(156, 28);
            this.cmbTransferType.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.cmbTransferType.TabIndex = 99;
            this.cmbTransferType.TextPadValue = 3;
            this.cmbTransferType.SelectedIndexChanged += new System.EventHandler(this.cmbTransferType_SelectedIndexChanged);
            // 
            // lblInoutFundQuery
            // 
            this.lblInoutFundQuery.Location = new System.Drawing.Point(10, 12);
            this.lblInoutFundQuery.Name = "lblInoutFundQuery";
            this.lblInoutFundQuery.Size = new System.Drawing.Size(1147, 32);
            this.lblInoutFundQuery.TabIndex = 92;
            this.lblInoutFundQuery.Text = "   出入金查询";
            this.lblInoutFundQuery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnInoutFundsFlowSearch
            // 
            this.btnInoutFundsFlowSearch.Angle = 0;
            this.btnInoutFundsFlowSearch.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnInoutFundsFlowSearch.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnInoutFundsFlowSearch.BrushColorTop = System.Drawing.Color.Blue;
            this.btnInoutFundsFlowSearch.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnInoutFundsFlowSearch.FilletRadius = 2;
            this.btnInoutFundsFlowSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
            this.btnInoutFundsFlowSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnInoutFundsFlowSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInoutFundsFlowSearch.ForeColor = System.Drawing.Color.White;
            this.btnInoutFundsFlowSearch.IsSpecialBackColor = false;
            this.btnInoutFundsFlowSearch.Location = new System.Drawing.Point(1109, 52);
            this.btnInoutFundsFlowSearch.Name = "btnInoutFundsFlowSearch";
            this.btnInoutFundsFlowSearch.Size = new System.Drawing.Size(60, 21);
            this.btnInoutFundsFlowSearch.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnInoutFundsFlowSearch.TabIndex = 97;
            this.btnInoutFundsFlowSearch.Text = "查询";
            this.btnInoutFundsFlowSearch.UseVisualStyleBackColor = false;
            this.btnInoutFundsFlowSearch.Click += new System.EventHandler(this.btnInoutFundsFlowSearch_Click);
            // 
            // dtpInOutFundsEnd
            // 
            this.dtpInOutFundsEnd.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(144)))), ((int)(((byte)(203)))));
            this.dtpInOutFundsEnd.Location = new System.Drawing.Point(286, 52);
            this.dtpInOutFundsEnd.Name = "dtpInOutFundsEnd";
            this.dtpInOutFundsEnd.Size = new System.Drawing.Size(128, 21);
            this.dtpInOutFundsEnd.TabIndex = 96;
            this.dtpInOutFundsEnd.ValueChanged += new System.EventHandler(this.dtpInOutFundsEnd_ValueChanged);
            // 
            // dtpInoutFundStart
            // 
            this.dtpInoutFundStart.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(144)))), ((int)(((byte)(203)))));
            this.dtpInoutFundStart.Location = new System.Drawing.Point(71, 52);
            this.dtpInoutFundStart.Name = "dtpInoutFundStart";
            this.dtpInoutFundStart.Size = new System.Drawing.Size(128, 21);
            this.dtpInoutFundStart.TabIndex = 95;
            this.dtpInoutFundStart.ValueChanged += new System.EventHandler(this.dtpInoutFundStart_ValueChanged);
            // 
            // lblInoutFundsEndDate
            // 
            this.lblInoutFundsEndDate.AutoSize = true;
            this.lblInoutFundsEndDate.Location = new System.Drawing.Point(215, 56);
            this.lblInoutFundsEndDate.Name = "lblInoutFundsEndDate";
            this.lblInoutFundsEndDate.Size = new System.Drawing.Size(53, 12);
            this.lblInoutFundsEndDate.TabIndex = 94;
            this.lblInoutFundsEndDate.Text = "结束日期";
            // 
            // lblInoutFundsStartDate
            // 
            this.lblInoutFundsStartDate.AutoSize = true;
            this.lblInoutFundsStartDate.Location = new System.Drawing.Point(2, 56);
            this.lblInoutFundsStartDate.Name = "lblInoutFundsStartDate";
            this.lblInoutFundsStartDate.Size = new System.Drawing.Size(53, 12);
            this.lblInoutFundsStartDate.TabIndex = 93;
            this.lblInoutFundsStartDate.Text = "开始日期";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.dgvFundQuery);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(0, 97);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1189, 322);
            this.pnlBottom.TabIndex = 104;
            // 
            // dgvFundQuery
            // 
            this.dgvFundQuery.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvFundQuery.DataSource = null;
            this.dgvFundQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFundQuery.EnablePerPage = false;
            this.dgvFundQuery.Location = new System.Drawing.Point(0, 0);
            this.dgvFundQuery.Name = "dgvFundQuery";
            this.dgvFundQuery.NumPerPage = 10;
            this.dgvFundQuery.Size = new System.Drawing.Size(1189, 322);
            this.dgvFundQuery.TabIndex = 53;
            // 
            // delayTimer
            // 
            this.delayTimer.Interval = 200;
            this.delayTimer.Tick += new System.EventHandler(this.delayTimer_Tick);
            // 
            // pnlTop
            // 
            this.pnlTop.AutoScroll = true;
            this.pnlTop.Controls.Add(this.lblState);
            this.pnlTop.Controls.Add(this.cmbState);
            this.pnlTop.Controls.Add(this.lblTransferBank);
            this.pnlTop.Controls.Add(this.cmbTransferBank);
            this.pnlTop.Controls.Add(this.lblTransferType);
            this.pnlTop.Controls.Add(this.cmbTransferType);
            this.pnlTop.Controls.Add(this.lblInoutFundQuery);
            this.pnlTop.Controls.Add(this.btnInoutFundsFlowSearch);
            this.pnlTop.Controls.Add(this.dtpInOutFundsEnd);
            this.pnlTop.Controls.Add(this.dtpInoutFundStart);
            this.pnlTop.Controls.Add(this.lblInoutFundsEndDate);
            this.pnlTop.Controls.Add(this.lblInoutFundsStartDate);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1189, 97);
            this.pnlTop.TabIndex = 105;
            // 
            // QuerynoutFund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "QuerynoutFund";
            this.Size = new System.Drawing.Size(1189, 419);
            this.Load += new System.EventHandler(this.QuerynoutFund_Load);
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblState;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbState;
        private System.Windows.Forms.Label lblTransferBank;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbTransferBank;
        private System.Windows.Forms.Label lblTransferType;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cmbTransferType;
        private System.Windows.Forms.Label lblInoutFundQuery;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnInoutFundsFlowSearch;
        private System.Windows.Forms.DateTimePicker dtpInOutFundsEnd;
        private System.Windows.Forms.DateTimePicker dtpInoutFundStart;
        private System.Windows.Forms.Label lblInoutFundsEndDate;
        private System.Windows.Forms.Label lblInoutFundsStartDate;
        private System.Windows.Forms.Panel pnlBottom;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvFundQuery;
        private System.Windows.Forms.Timer delayTimer;
        private System.Windows.Forms.Panel pnlTop;
    }
}
