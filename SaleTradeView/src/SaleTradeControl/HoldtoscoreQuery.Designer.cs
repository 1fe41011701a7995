using SaleTradeView.Handle;
using SaleTradeView.Library;
namespace SaleTradeView.SaleTradeControl
{
    partial class HoldtoscoreQuery
    {
        #region 自动生成代码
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
        private System.Windows.Forms.Panel pnlFilter;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvHoldtoscoreQuery;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
        private System.Windows.Forms.Label lbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityName;
        private System.Windows.Forms.Label lbBuySell;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboBuySell;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        private System.Windows.Forms.Label lbCommodityID;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRefresh;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripHoldDetail;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoldtoscoreQuery));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.cboCommodityName = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbBuySell = new System.Windows.Forms.Label();
            this.cboBuySell = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.btnRefresh = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.dgvHoldtoscoreQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.contextMenuStripHoldDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoldtoscoreQuery)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFilter
            //
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.lbCommodityName);
            this.pnlFilter.Controls.Add(this.cboCommodityName);
            this.pnlFilter.Controls.Add(this.lbBuySell);
            this.pnlFilter.Controls.Add(this.cboBuySell);
            this.pnlFilter.Controls.Add(this.cboCommodityID);
            this.pnlFilter.Controls.Add(this.lbCommodityID);
            this.pnlFilter.Controls.Add(this.btnRefresh);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(1013, 28);
            this.pnlFilter.TabIndex = 9;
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
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(586, 1);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.StyleMine;
            this.btnReset.TabIndex = 140;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbCommodityName
            //
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(188, 8);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityName.TabIndex = 37;
            this.lbCommodityName.Text = "产品名称";
            // 
            // cboCommodityName
            //
            this.cboCommodityName.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboCommodityName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityName.FormattingEnabled = true;
            this.cboCommodityName.IntegralHeight = false;
            this.cboCommodityName.IsDefineItemForeColor = false;
            this.cboCommodityName.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityName.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityName.Location = new System.Drawing.Point(245, 4);
            this.cboCommodityName.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboCommodityName.Name = "cboCommodityName";
            this.cboCommodityName.PaddingLeft = 3;
            this.cboCommodityName.PadValue = 0;
            this.cboCommodityName.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityName.Style = OwnDrawControl.ControlStyleEnum.StyleMine;
            this.cboCommodityName.TabIndex = 38;
            this.cboCommodityName.TextPadValue = 3;
            // 
            // lbBuySell
            //
            this.lbBuySell.AutoSize = true;
            this.lbBuySell.Location = new System.Drawing.Point(371, 8);
            this.lbBuySell.Name = "lbBuySell";
            this.lbBuySell.Size = new System.Drawing.Size(35, 12);
            this.lbBuySell.TabIndex = 10;
            this.lbBuySell.Text = "买/卖";
            this.lbBuySell.Visible = false;
            // 
            // cboBuySell
            //
            this.cboBuySell.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboBuySell.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBuySell.FormattingEnabled = true;
            this.cboBuySell.IntegralHeight = false;
            this.cboBuySell.IsDefineItemForeColor = false;
            this.cboBuySell.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboBuySell.ItemForeColor = System.Drawing.Color.White;
            this.cboBuySell.Location = new System.Drawing.Point(411, 4);
            this.cboBuySell.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboBuySell.Name = "cboBuySell";
            this.cboBuySell.PaddingLeft = 3;
            this.cboBuySell.PadValue = 0;
            this.cboBuySell.Size = new System.Drawing.Size(86, 22);
            this.cboBuySell.Style = OwnDrawControl.ControlStyleEnum.StyleMine;
            this.cboBuySell.TabIndex = 9;
            this.cboBuySell.TextPadValue = 3;
            this.cboBuySell.Visible = false;
            this.cboBuySell.SelectedIndexChanged += new System.EventHandler(this.cboBuySell_SelectedIndexChanged);
            // 
            // cboCommodityID
            // 
            this.cboCommodityID.ArrowColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cboCommodityID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCommodityID.FormattingEnabled = true;
            this.cboCommodityID.IntegralHeight = false;
            this.cboCommodityID.IsDefineItemForeColor = false;
            this.cboCommodityID.ItemBackColor = System.Drawing.Color.DodgerBlue;
            this.cboCommodityID.ItemForeColor = System.Drawing.Color.White;
            this.cboCommodityID.Location = new System.Drawing.Point(62, 4);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.StyleMine;
            this.cboCommodityID.TabIndex = 8;
            this.cboCommodityID.TextPadValue = 3;
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(3, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 7;
            this.lbCommodityID.Text = "产品代码";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Angle = 0;
            this.btnRefresh.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefresh.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRefresh.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRefresh.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.FilletRadius = 2;
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.IsSpecialBackColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(512, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(56, 19);
            this.btnRefresh.Style = OwnDrawControl.ControlStyleEnum.StyleMine;
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "查询";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgvHoldtoscoreQuery
            // 
            this.dgvHoldtoscoreQuery.AllowUserToAddRows = false;
            this.dgvHoldtoscoreQuery.AllowUserToDeleteRows = false;
            this.dgvHoldtoscoreQuery.AllowUserToOrderColumns = true;
            this.dgvHoldtoscoreQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvHoldtoscoreQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHoldtoscoreQuery.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHoldtoscoreQuery.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvHoldtoscoreQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHoldtoscoreQuery.ColumnBorderColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.dgvHoldtoscoreQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvHoldtoscoreQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHoldtoscoreQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHoldtoscoreQuery.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHoldtoscoreQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHoldtoscoreQuery.EnableHeadersVisualStyles = false;
            this.dgvHoldtoscoreQuery.IsScrollHVisible = true;
            this.dgvHoldtoscoreQuery.Location = new System.Drawing.Point(0, 28);
            this.dgvHoldtoscoreQuery.MultiSelect = false;
            this.dgvHoldtoscoreQuery.Name = "dgvHoldtoscoreQuery";
            this.dgvHoldtoscoreQuery.ReadOnly = true;
            this.dgvHoldtoscoreQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvHoldtoscoreQuery.RowHeadersVisible = false;
            this.dgvHoldtoscoreQuery.RowHeadersWidth = 23;
            this.dgvHoldtoscoreQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHoldtoscoreQuery.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvHoldtoscoreQuery.RowTemplate.Height = 23;
            this.dgvHoldtoscoreQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHoldtoscoreQuery.Size = new System.Drawing.Size(1013, 514);
            this.dgvHoldtoscoreQuery.TabIndex = 13;
            this.dgvHoldtoscoreQuery.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHoldDetail_ColumnHeaderMouseClick);
            // 
            // contextMenuStripHoldDetail
            // 
            this.contextMenuStripHoldDetail.Name = "contextMenuStripHoldDetail";
            this.contextMenuStripHoldDetail.Size = new System.Drawing.Size(61, 4);
            // 
            // HoldtoscoreQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvHoldtoscoreQuery);
            this.Controls.Add(this.pnlFilter);
            this.Name = "HoldtoscoreQuery";
            this.Size = new System.Drawing.Size(1013, 542);
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoldtoscoreQuery)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
