namespace BillView.MyControl
{
    partial class SplitBillQuery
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitBillQuery));
            this.labBillID = new System.Windows.Forms.Label();
            this.contextMenuStripAlreadySplitBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripSplitBillApply = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripSplitFailue = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabSplitBill = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            this.tabSplitBillApply = new System.Windows.Forms.TabPage();
            this.dgvSplitBillApply = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.tabAlreadySplitBill = new System.Windows.Forms.TabPage();
            this.dgvAlreadySplitBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.tabSplitBillFailue = new System.Windows.Forms.TabPage();
            this.dgvSplitBillFailue = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.btnQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtBillID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.tabSplitBill.SuspendLayout();
            this.tabSplitBillApply.SuspendLayout();
            this.tabAlreadySplitBill.SuspendLayout();
            this.tabSplitBillFailue.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // labBillID
            // 
            this.labBillID.AutoSize = true;
            this.labBillID.Location = new System.Drawing.Point(19, 10);
            this.labBillID.Name = "labBillID";
            this.labBillID.Size = new System.Drawing.Size(53, 12);
            this.labBillID.TabIndex = 7;
            this.labBillID.Text = "仓单号：";
            this.labBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuStripAlreadySplitBill
            // 
            this.contextMenuStripAlreadySplitBill.Name = "contextMenuStripAlreadySplitBill";
            this.contextMenuStripAlreadySplitBill.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripSplitBillApply
            // 
            this.contextMenuStripSplitBillApply.Name = "contextMenuStripSplitBillApply";
            this.contextMenuStripSplitBillApply.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripSplitFailue
            // 
            this.contextMenuStripSplitFailue.Name = "contextMenuStripSplitFailue";
            this.contextMenuStripSplitFailue.Size = new System.Drawing.Size(61, 4);
            // 
            // tabSplitBill
            // 
            this.tabSplitBill.ArrowColor = System.Drawing.Color.Black;
            this.tabSplitBill.BackColor = System.Drawing.Color.Transparent;
            this.tabSplitBill.BorderColor = System.Drawing.Color.White;
            this.tabSplitBill.Controls.Add(this.tabSplitBillApply);
            this.tabSplitBill.Controls.Add(this.tabAlreadySplitBill);
            this.tabSplitBill.Controls.Add(this.tabSplitBillFailue);
            this.tabSplitBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSplitBill.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabSplitBill.HeaderBackGroundImage = null;
            this.tabSplitBill.IsRender = false;
            this.tabSplitBill.ItemSize = new System.Drawing.Size(72, 28);
            this.tabSplitBill.Location = new System.Drawing.Point(0, 34);
            this.tabSplitBill.Name = "tabSplitBill";
            this.tabSplitBill.Radius = 12;
            this.tabSplitBill.SelectedIndex = 0;
            this.tabSplitBill.SelectImage = null;
            this.tabSplitBill.Size = new System.Drawing.Size(626, 301);
            this.tabSplitBill.SlopeDis = ((short)(0));
            this.tabSplitBill.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.Custom;
            this.tabSplitBill.TabHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(242)))));
            this.tabSplitBill.TabHeaderForeColor = System.Drawing.Color.White;
            this.tabSplitBill.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(165)))), ((int)(((byte)(254)))));
            this.tabSplitBill.TabHeaderSelectedForeColor = System.Drawing.Color.White;
            this.tabSplitBill.TabIndex = 10;
            this.tabSplitBill.TabPagePadding = new System.Windows.Forms.Padding(0);
            this.tabSplitBill.TabSplit = 12;
            this.tabSplitBill.TabTitleSplitColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabSplitBill.SelectedIndexChanged += new System.EventHandler(this.tabSplitBill_SelectedIndexChanged);
            // 
            // tabSplitBillApply
            // 
            this.tabSplitBillApply.Controls.Add(this.dgvSplitBillApply);
            this.tabSplitBillApply.Location = new System.Drawing.Point(0, 28);
            this.tabSplitBillApply.Name = "tabSplitBillApply";
            this.tabSplitBillApply.Padding = new System.Windows.Forms.Padding(3);
            this.tabSplitBillApply.Size = new System.Drawing.Size(626, 273);
            this.tabSplitBillApply.TabIndex = 1;
            this.tabSplitBillApply.Text = "拆单申请中";
            this.tabSplitBillApply.UseVisualStyleBackColor = true;
            // 
            // dgvSplitBillApply
            // 
            this.dgvSplitBillApply.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSplitBillApply.DataSource = null;
            this.dgvSplitBillApply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSplitBillApply.Location = new System.Drawing.Point(3, 3);
            this.dgvSplitBillApply.Name = "dgvSplitBillApply";
            this.dgvSplitBillApply.NumPerPage = 10;
            this.dgvSplitBillApply.Size = new System.Drawing.Size(620, 267);
            this.dgvSplitBillApply.TabIndex = 0;
            // 
            // tabAlreadySplitBill
            // 
            this.tabAlreadySplitBill.Controls.Add(this.dgvAlreadySplitBill);
            this.tabAlreadySplitBill.Location = new System.Drawing.Point(0, 28);
            this.tabAlreadySplitBill.Name = "tabAlreadySplitBill";
            this.tabAlreadySplitBill.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlreadySplitBill.Size = new System.Drawing.Size(626, 273);
            this.tabAlreadySplitBill.TabIndex = 0;
            this.tabAlreadySplitBill.Text = "已拆仓单";
            this.tabAlreadySplitBill.UseVisualStyleBackColor = true;
            // 
            // dgvAlreadySplitBill
            // 
            this.dgvAlreadySplitBill.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvAlreadySplitBill.DataSource = null;
            this.dgvAlreadySplitBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAlreadySplitBill.Location = new System.Drawing.Point(3, 3);
            this.dgvAlreadySplitBill.Name = "dgvAlreadySplitBill";
            this.dgvAlreadySplitBill.NumPerPage = 10;
            this.dgvAlreadySplitBill.Size = new System.Drawing.Size(186, 64);
            this.dgvAlreadySplitBill.TabIndex = 0;
            // 
            // tabSplitBillFailue
            // 
            this.tabSplitBillFailue.Controls.Add(this.dgvSplitBillFailue);
            this.tabSplitBillFailue.Location = new System.Drawing.Point(0, 28);
            this.tabSplitBillFailue.Name = "tabSplitBillFailue";
            this.tabSplitBillFailue.Padding = new System.Windows.Forms.Padding(3);
            this.tabSplitBillFailue.Size = new System.Drawing.Size(626, 273);
            this.tabSplitBillFailue.TabIndex = 2;
            this.tabSplitBillFailue.Text = "拆单失败";
            this.tabSplitBillFailue.UseVisualStyleBackColor = true;
            // 
            // dgvSplitBillFailue
            // 
            this.dgvSplitBillFailue.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSplitBillFailue.DataSource = null;
            this.dgvSplitBillFailue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSplitBillFailue.Location = new System.Drawing.Point(3, 3);
            this.dgvSplitBillFailue.Name = "dgvSplitBillFailue";
            this.dgvSplitBillFailue.NumPerPage = 10;
            this.dgvSplitBillFailue.Size = new System.Drawing.Size(186, 64);
            this.dgvSplitBillFailue.TabIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Angle = 0;
            this.btnQuery.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnQuery.BrushColorTop = System.Drawing.Color.Blue;
            this.btnQuery.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FilletRadius = 2;
            this.btnQuery.IsSpecialBackColor = false;
            this.btnQuery.Location = new System.Drawing.Point(215, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "立即搜索";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtBillID
            // 
            this.txtBillID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBillID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtBillID.Location = new System.Drawing.Point(77, 10);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(118, 21);
            this.txtBillID.TabIndex = 11;
            this.txtBillID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillID_KeyPress);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.labBillID);
            this.pnlFilter.Controls.Add(this.btnQuery);
            this.pnlFilter.Controls.Add(this.txtBillID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(626, 34);
            this.pnlFilter.TabIndex = 12;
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
            this.btnReset.Location = new System.Drawing.Point(318, 7);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Custom;
            this.btnReset.TabIndex = 141;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // SplitBillQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabSplitBill);
            this.Controls.Add(this.pnlFilter);
            this.Name = "SplitBillQuery";
            this.Size = new System.Drawing.Size(626, 335);
            this.Load += new System.EventHandler(this.SplitBillQuery_Load);
            this.tabSplitBill.ResumeLayout(false);
            this.tabSplitBillApply.ResumeLayout(false);
            this.tabAlreadySplitBill.ResumeLayout(false);
            this.tabSplitBillFailue.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnQuery;
        private System.Windows.Forms.Label labBillID;
        private OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx tabSplitBill;
        private System.Windows.Forms.TabPage tabAlreadySplitBill;
        private System.Windows.Forms.TabPage tabSplitBillApply;
        private System.Windows.Forms.TabPage tabSplitBillFailue;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvAlreadySplitBill;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSplitBillApply;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSplitBillFailue;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAlreadySplitBill;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSplitBillApply;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSplitFailue;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBillID;
        private System.Windows.Forms.Panel pnlFilter;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
    }
}
