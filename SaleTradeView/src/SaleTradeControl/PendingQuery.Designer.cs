namespace SaleTradeView.SaleTradeControl
{
    partial class PendingQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PendingQuery));
            this.contextMenuStripUnTrade = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlContext = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.dgvUntrade = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.cboCommodityName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.btnRefresh = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.cboBuySell = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbBuySell = new System.Windows.Forms.Label();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.cboStatus = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.pnlContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUntrade)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripUnTrade
            // 
            this.contextMenuStripUnTrade.Name = "contextMenuStrip1";
            this.contextMenuStripUnTrade.Size = new System.Drawing.Size(61, 4);
            // 
            // pnlContext
            // 
            this.pnlContext.Alpha = 255;
            this.pnlContext.AutoScroll = true;
            this.pnlContext.BorderColor = System.Drawing.Color.Empty;
            this.pnlContext.BorderWidth = 1;
            this.pnlContext.Controls.Add(this.dgvUntrade);
            this.pnlContext.Controls.Add(this.pnlFilter);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContext.Location = new System.Drawing.Point(0, 0);
            this.pnlContext.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(1197, 213);
            this.pnlContext.TabIndex = 1;
            // 
            // dgvUntrade
            // 
            this.dgvUntrade.AllowUserToAddRows = false;
            this.dgvUntrade.AllowUserToDeleteRows = false;
            this.dgvUntrade.AllowUserToOrderColumns = true;
            this.dgvUntrade.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvUntrade.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUntrade.BackgroundColor = System.Drawing.Color.White;
            this.dgvUntrade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUntrade.ColumnBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.dgvUntrade.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUntrade.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUntrade.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvUntrade.ContextMenuStrip = this.contextMenuStripUnTrade;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUntrade.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUntrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUntrade.EnableHeadersVisualStyles = false;
            this.dgvUntrade.IsScrollHVisible = true;
            this.dgvUntrade.Location = new System.Drawing.Point(0, 29);
            this.dgvUntrade.MultiSelect = false;
            this.dgvUntrade.Name = "dgvUntrade";
            this.dgvUntrade.ReadOnly = true;
            this.dgvUntrade.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvUntrade.RowHeadersVisible = false;
            this.dgvUntrade.RowHeadersWidth = 23;
            this.dgvUntrade.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvUntrade.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvUntrade.RowTemplate.Height = 23;
            this.dgvUntrade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUntrade.Size = new System.Drawing.Size(1197, 184);
            this.dgvUntrade.TabIndex = 2;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.cboStatus);
            this.pnlFilter.Controls.Add(this.lbStatus);
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.lbCommodityName);
            this.pnlFilter.Controls.Add(this.cboCommodityName);
            this.pnlFilter.Controls.Add(this.btnRefresh);
            this.pnlFilter.Controls.Add(this.cboBuySell);
            this.pnlFilter.Controls.Add(this.lbBuySell);
            this.pnlFilter.Controls.Add(this.cboCommodityID);
            this.pnlFilter.Controls.Add(this.lbCommodityID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(1197, 29);
            this.pnlFilter.TabIndex = 3;
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReset.BackgroundImage")));
            this.btnReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReset.FilletRadius = 2;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(1016, 3);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = (OwnDrawControl.ControlStyleEnum)1;
            this.btnReset.TabIndex = 140;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(194, 8);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 33;
            this.lbCommodityName.Text = "商品名称";
            // 
            // cboCommodityName
            // 
            this.cboCommodityName.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityName.Location = new System.Drawing.Point(251, 4);
            this.cboCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityName.Style = (OwnDrawControl.ControlStyleEnum)1;
            this.cboCommodityName.TabIndex = 34;
            this.cboCommodityName.TextPadValue = 3;
            this.cboCommodityName.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Angle = 0;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefresh.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRefresh.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRefresh.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.FilletRadius = 2;
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.IsSpecialBackColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(949, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(48, 19);
            this.btnRefresh.Style = (OwnDrawControl.ControlStyleEnum)1;
            this.btnRefresh.TabIndex = 31;
            this.btnRefresh.Text = "查询";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cboBuySell
            // 
            this.cboBuySell.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboBuySell.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuySell.FormattingEnabled = true;
            this.cboBuySell.IntegralHeight = false;
            this.cboBuySell.IsDefineItemForeColor = false;
            this.cboBuySell.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboBuySell.ItemForeColor = System.Drawing.Color.White;
            this.cboBuySell.Location = new System.Drawing.Point(417, 4);
            this.cboBuySell.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboBuySell.Name = "cboBuySell";
            this.cboBuySell.PaddingLeft = 3;
            this.cboBuySell.PadValue = 0;
            this.cboBuySell.Size = new System.Drawing.Size(90, 22);
            this.cboBuySell.Style = (OwnDrawControl.ControlStyleEnum)1;
            this.cboBuySell.TabIndex = 30;
            this.cboBuySell.TextPadValue = 3;
            this.cboBuySell.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // lbBuySell
            // 
            this.lbBuySell.AutoSize = true;
            this.lbBuySell.Location = new System.Drawing.Point(378, 9);
            this.lbBuySell.Name = "lbBuySell";
            this.lbBuySell.Size = new System.Drawing.Size(35, 12);
            this.lbBuySell.TabIndex = 29;
            this.lbBuySell.Text = "摘/挂";
            // 
            // cboCommodityID
            // 
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboCommodityID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(67, 4);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityID.Style = (OwnDrawControl.ControlStyleEnum)1;
            this.cboCommodityID.TabIndex = 28;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(10, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 27;
            this.lbCommodityID.Text = "商品代码";
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Location = new System.Drawing.Point(524, 8);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(29, 12);
            this.lbStatus.TabIndex = 141;
            this.lbStatus.Text = "状态";
            // 
            // cboStatus
            // 
            this.cboStatus.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cboStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.IntegralHeight = false;
            this.cboStatus.IsDefineItemForeColor = false;
            this.cboStatus.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboStatus.ItemForeColor = System.Drawing.Color.White;
            this.cboStatus.Location = new System.Drawing.Point(569, 2);
            this.cboStatus.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.PaddingLeft = 3;
            this.cboStatus.PadValue = 0;
            this.cboStatus.Size = new System.Drawing.Size(90, 22);
            this.cboStatus.Style = (OwnDrawControl.ControlStyleEnum)1;
            this.cboStatus.TabIndex = 142;
            this.cboStatus.TextPadValue = 3;
            this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // PendingQuery
            // 
            this.Controls.Add(this.pnlContext);
            this.Name = "PendingQuery";
            this.Size = new System.Drawing.Size(1197, 213);
            this.pnlContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUntrade)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStripUnTrade;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlContext;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvUntrade;
        private System.Windows.Forms.Panel pnlFilter;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
        private System.Windows.Forms.Label lbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRefresh;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboBuySell;
        private System.Windows.Forms.Label lbBuySell;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.Label lbStatus;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboStatus;
    }
}
