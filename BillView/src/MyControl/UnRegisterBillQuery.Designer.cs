namespace BillView.MyControl
{
    partial class UnRegisterBillQuery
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnRegisterBillQuery));
            this.dgvUnRegisterBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.contextMenuStripUnRegisterBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtBillID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.btnQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.labBillID = new System.Windows.Forms.Label();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvUnRegisterBill
            // 
            this.dgvUnRegisterBill.BtnMouseOverColor = System.Drawing.Color.Black;
            this.dgvUnRegisterBill.DataSource = null;
            this.dgvUnRegisterBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnRegisterBill.Location = new System.Drawing.Point(0, 39);
            this.dgvUnRegisterBill.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dgvUnRegisterBill.Name = "dgvUnRegisterBill";
            this.dgvUnRegisterBill.NumPerPage = 10;
            this.dgvUnRegisterBill.Size = new System.Drawing.Size(626, 290);
            this.dgvUnRegisterBill.TabIndex = 2;
            // 
            // contextMenuStripUnRegisterBill
            // 
            this.contextMenuStripUnRegisterBill.Name = "contextMenuStripUnRegisterBill";
            this.contextMenuStripUnRegisterBill.Size = new System.Drawing.Size(61, 4);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.txtBillID);
            this.pnlFilter.Controls.Add(this.btnQuery);
            this.pnlFilter.Controls.Add(this.labBillID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(626, 39);
            this.pnlFilter.TabIndex = 7;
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
            this.btnReset.Location = new System.Drawing.Point(284, 8);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnReset.TabIndex = 141;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtBillID
            // 
            this.txtBillID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBillID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtBillID.Location = new System.Drawing.Point(62, 8);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(118, 21);
            this.txtBillID.TabIndex = 9;
            this.txtBillID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillID_KeyPress);
            // 
            // btnQuery
            // 
            this.btnQuery.Angle = 0;
            this.btnQuery.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnQuery.BrushColorTop = System.Drawing.Color.Blue;
            this.btnQuery.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FilletRadius = 2;
            this.btnQuery.IsSpecialBackColor = false;
            this.btnQuery.Location = new System.Drawing.Point(200, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Style = OwnDrawControl.ControlStyleEnum.Normal;
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "立即搜索";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labBillID
            // 
            this.labBillID.AutoSize = true;
            this.labBillID.Location = new System.Drawing.Point(4, 8);
            this.labBillID.Name = "labBillID";
            this.labBillID.Size = new System.Drawing.Size(53, 12);
            this.labBillID.TabIndex = 7;
            this.labBillID.Text = "仓单号：";
            this.labBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UnRegisterBillQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvUnRegisterBill);
            this.Controls.Add(this.pnlFilter);
            this.Name = "UnRegisterBillQuery";
            this.Size = new System.Drawing.Size(626, 329);
            this.Load += new System.EventHandler(this.UnRegisterBillQuery_Load);
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvUnRegisterBill;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripUnRegisterBill;
        private System.Windows.Forms.Panel pnlFilter;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBillID;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnQuery;
        private System.Windows.Forms.Label labBillID;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
    }
}
