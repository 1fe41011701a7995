namespace SaleTradeView.SaleOperateControl
{
    partial class SalePecAssignTradeQuery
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalePecAssignTradeQuery));
            this.pnlSpecAssignTradeQuery = new System.Windows.Forms.Panel();
            this.dgvSpecAssignTradeQuery = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tbCommodityName = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.tbCommodityID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.btnSearch = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlSpecAssignTradeQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecAssignTradeQuery)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSpecAssignTradeQuery
            // 
            this.pnlSpecAssignTradeQuery.Controls.Add(this.dgvSpecAssignTradeQuery);
            this.pnlSpecAssignTradeQuery.Controls.Add(this.pnlFilter);
            this.pnlSpecAssignTradeQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpecAssignTradeQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlSpecAssignTradeQuery.Name = "pnlSpecAssignTradeQuery";
            this.pnlSpecAssignTradeQuery.Size = new System.Drawing.Size(868, 300);
            this.pnlSpecAssignTradeQuery.TabIndex = 0;
            // 
            // dgvSpecAssignTradeQuery
            // 
            this.dgvSpecAssignTradeQuery.AllowUserToAddRows = false;
            this.dgvSpecAssignTradeQuery.AllowUserToDeleteRows = false;
            this.dgvSpecAssignTradeQuery.AllowUserToOrderColumns = true;
            this.dgvSpecAssignTradeQuery.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvSpecAssignTradeQuery.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSpecAssignTradeQuery.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSpecAssignTradeQuery.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSpecAssignTradeQuery.ColumnBorderColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.dgvSpecAssignTradeQuery.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(25, 111, 166);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSpecAssignTradeQuery.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSpecAssignTradeQuery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSpecAssignTradeQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSpecAssignTradeQuery.EnableHeadersVisualStyles = false;
            this.dgvSpecAssignTradeQuery.IsScrollHVisible = true;
            this.dgvSpecAssignTradeQuery.Location = new System.Drawing.Point(0, 28);
            this.dgvSpecAssignTradeQuery.MultiSelect = false;
            this.dgvSpecAssignTradeQuery.Name = "dgvSpecAssignTradeQuery";
            this.dgvSpecAssignTradeQuery.ReadOnly = true;
            this.dgvSpecAssignTradeQuery.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvSpecAssignTradeQuery.RowHeadersVisible = false;
            this.dgvSpecAssignTradeQuery.RowHeadersWidth = 23;
            this.dgvSpecAssignTradeQuery.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(209, 226, 236);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvSpecAssignTradeQuery.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSpecAssignTradeQuery.RowTemplate.Height = 23;
            this.dgvSpecAssignTradeQuery.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSpecAssignTradeQuery.Size = new System.Drawing.Size(868, 272);
            this.dgvSpecAssignTradeQuery.TabIndex = 39;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.tbCommodityName);
            this.pnlFilter.Controls.Add(this.tbCommodityID);
            this.pnlFilter.Controls.Add(this.lbCommodityName);
            this.pnlFilter.Controls.Add(this.lbCommodityID);
            this.pnlFilter.Controls.Add(this.btnSearch);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(868, 28);
            this.pnlFilter.TabIndex = 38;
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
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(484, 2);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Big;
            this.btnReset.TabIndex = 139;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // tbCommodityName
            // 
            this.tbCommodityName.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tbCommodityName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.tbCommodityName.Location = new System.Drawing.Point(272, 6);
            this.tbCommodityName.Name = "tbCommodityName";
            this.tbCommodityName.Size = new System.Drawing.Size(120, 23);
            this.tbCommodityName.TabIndex = 53;
            // 
            // tbCommodityID
            // 
            this.tbCommodityID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tbCommodityID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCommodityID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.STRING;
            this.tbCommodityID.Location = new System.Drawing.Point(78, 6);
            this.tbCommodityID.Name = "tbCommodityID";
            this.tbCommodityID.Size = new System.Drawing.Size(120, 23);
            this.tbCommodityID.TabIndex = 52;
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(204, 8);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(56, 17);
            this.lbCommodityName.TabIndex = 50;
            this.lbCommodityName.Text = "商品名称";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(10, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(56, 17);
            this.lbCommodityID.TabIndex = 51;
            this.lbCommodityID.Text = "商品代码";
            // 
            // btnSearch
            // 
            this.btnSearch.Angle = 0;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSearch.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSearch.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSearch.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSearch.FilletRadius = 2;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.IsSpecialBackColor = false;
            this.btnSearch.Location = new System.Drawing.Point(411, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(56, 21);
            this.btnSearch.Style = OwnDrawControl.ControlStyleEnum.Big;
            this.btnSearch.TabIndex = 38;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // SalePecAssignTradeQuery
            // 
            this.Controls.Add(this.pnlSpecAssignTradeQuery);
            this.Name = "SalePecAssignTradeQuery";
            this.Size = new System.Drawing.Size(868, 300);
            this.pnlSpecAssignTradeQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSpecAssignTradeQuery)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlSpecAssignTradeQuery;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvSpecAssignTradeQuery;
        private System.Windows.Forms.Panel pnlFilter;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSearch;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbCommodityName;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox tbCommodityID;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbCommodityID;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
    }
}
