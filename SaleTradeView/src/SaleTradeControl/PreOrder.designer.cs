namespace SaleTradeView.SaleTradeControl
{
    partial class PreOrder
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreOrder));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSend = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSelNone = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSelAll = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnDelete = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.dgvPreDelegate = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView();
            this.cmsPreOrder = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.cboCommodityID = new OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx();
            this.lbCommodityID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreDelegate)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSend
            // 
            this.btnSend.Angle = 0;
            this.btnSend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSend.BackgroundImage")));
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSend.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSend.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSend.FilletBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSend.FilletRadius = 2;
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.IsSpecialBackColor = false;
            this.btnSend.Location = new System.Drawing.Point(380, 5);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(54, 19);
            this.btnSend.Style = OwnDrawControl.ControlStyleEnum.Simple;
            this.btnSend.TabIndex = 10;
            this.btnSend.Text = "发送";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // btnSelNone
            // 
            this.btnSelNone.Angle = 0;
            this.btnSelNone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSelNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelNone.BackgroundImage")));
            this.btnSelNone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSelNone.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSelNone.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSelNone.FilletBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSelNone.FilletRadius = 2;
            this.btnSelNone.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSelNone.FlatAppearance.BorderSize = 0;
            this.btnSelNone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSelNone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSelNone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelNone.IsSpecialBackColor = false;
            this.btnSelNone.Location = new System.Drawing.Point(256, 5);
            this.btnSelNone.Name = "btnSelNone";
            this.btnSelNone.Size = new System.Drawing.Size(54, 19);
            this.btnSelNone.Style = OwnDrawControl.ControlStyleEnum.Simple;
            this.btnSelNone.TabIndex = 11;
            this.btnSelNone.Text = "全不选";
            this.btnSelNone.UseVisualStyleBackColor = false;
            this.btnSelNone.Click += new System.EventHandler(this.BtnNoAll_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.Angle = 0;
            this.btnSelAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSelAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelAll.BackgroundImage")));
            this.btnSelAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSelAll.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSelAll.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSelAll.FilletBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSelAll.FilletRadius = 2;
            this.btnSelAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnSelAll.FlatAppearance.BorderSize = 0;
            this.btnSelAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSelAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnSelAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelAll.IsSpecialBackColor = false;
            this.btnSelAll.Location = new System.Drawing.Point(194, 5);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(54, 19);
            this.btnSelAll.Style = OwnDrawControl.ControlStyleEnum.Simple;
            this.btnSelAll.TabIndex = 12;
            this.btnSelAll.Text = "全选";
            this.btnSelAll.UseVisualStyleBackColor = false;
            this.btnSelAll.Click += new System.EventHandler(this.BtnSelAll_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Angle = 0;
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnDelete.BrushColorTop = System.Drawing.Color.Blue;
            this.btnDelete.FilletBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnDelete.FilletRadius = 2;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.IsSpecialBackColor = false;
            this.btnDelete.Location = new System.Drawing.Point(318, 5);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(54, 19);
            this.btnDelete.Style = OwnDrawControl.ControlStyleEnum.Simple;
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // dgvPreDelegate
            // 
            this.dgvPreDelegate.AllowUserToAddRows = false;
            this.dgvPreDelegate.AllowUserToDeleteRows = false;
            this.dgvPreDelegate.AllowUserToOrderColumns = true;
            this.dgvPreDelegate.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvPreDelegate.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPreDelegate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPreDelegate.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvPreDelegate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPreDelegate.ColumnBorderColor = System.Drawing.Color.White;
            this.dgvPreDelegate.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPreDelegate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPreDelegate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPreDelegate.ContextMenuStrip = this.cmsPreOrder;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPreDelegate.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPreDelegate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPreDelegate.EnableHeadersVisualStyles = false;
            this.dgvPreDelegate.IsScrollHVisible = true;
            this.dgvPreDelegate.Location = new System.Drawing.Point(0, 30);
            this.dgvPreDelegate.MultiSelect = false;
            this.dgvPreDelegate.Name = "dgvPreDelegate";
            this.dgvPreDelegate.ReadOnly = true;
            this.dgvPreDelegate.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvPreDelegate.RowHeadersVisible = false;
            this.dgvPreDelegate.RowHeadersWidth = 23;
            this.dgvPreDelegate.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvPreDelegate.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPreDelegate.RowTemplate.Height = 23;
            this.dgvPreDelegate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPreDelegate.Size = new System.Drawing.Size(696, 428);
            this.dgvPreDelegate.TabIndex = 14;
            this.dgvPreDelegate.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPreDelegate_ColumnHeaderMouseClick);
            // 
            // cmsPreOrder
            // 
            this.cmsPreOrder.Name = "cmsPreOrder";
            this.cmsPreOrder.Size = new System.Drawing.Size(61, 4);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.cboCommodityID);
            this.pnlFilter.Controls.Add(this.lbCommodityID);
            this.pnlFilter.Controls.Add(this.btnDelete);
            this.pnlFilter.Controls.Add(this.btnSelAll);
            this.pnlFilter.Controls.Add(this.btnSelNone);
            this.pnlFilter.Controls.Add(this.btnSend);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(696, 30);
            this.pnlFilter.TabIndex = 15;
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
            this.cboCommodityID.Location = new System.Drawing.Point(65, 4);
            this.cboCommodityID.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.cboCommodityID.Name = "cboCommodityID";
            this.cboCommodityID.PaddingLeft = 3;
            this.cboCommodityID.PadValue = 0;
            this.cboCommodityID.Size = new System.Drawing.Size(121, 22);
            this.cboCommodityID.Style = OwnDrawControl.ControlStyleEnum.Simple;
            this.cboCommodityID.TabIndex = 15;
            this.cboCommodityID.TextPadValue = 3;
            this.cboCommodityID.SelectedIndexChanged += new System.EventHandler(this.cboCommodityID_SelectedIndexChanged);
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(6, 8);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(53, 12);
            this.lbCommodityID.TabIndex = 14;
            this.lbCommodityID.Text = "商品代码";
            // 
            // PreOrder
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.dgvPreDelegate);
            this.Controls.Add(this.pnlFilter);
            this.Name = "PreOrder";
            this.Size = new System.Drawing.Size(696, 458);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreDelegate)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSend;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSelNone;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSelAll;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnDelete;
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgvPreDelegate;
        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectFlag;
        private System.Windows.Forms.DataGridViewButtonColumn No;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
        private System.Windows.Forms.DataGridViewButtonColumn Column2;
        private System.Windows.Forms.DataGridViewButtonColumn Column3;
        private System.Windows.Forms.DataGridViewButtonColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private OwnDrawControl.Zenvovel.Control.MyComboBox.ComboBoxEx cboCommodityID;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.ContextMenuStrip cmsPreOrder;
    }
}
