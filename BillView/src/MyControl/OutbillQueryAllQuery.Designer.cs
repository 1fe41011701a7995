namespace BillView.MyControl
{
    partial class OutbillQueryAllQuery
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutbillQueryAllQuery));
            this.dgvAlreadOutBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.btnQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtBillID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labBillID = new System.Windows.Forms.Label();
            this.contextMenuStripAlreadOutBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.SuspendLayout();
            // 
            // dgvAlreadOutBill
            // 
            this.dgvAlreadOutBill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAlreadOutBill.BtnMouseOverColor = System.Drawing.Color.Black;
            this.dgvAlreadOutBill.DataSource = null;
            this.dgvAlreadOutBill.EnablePerPage = false;
            this.dgvAlreadOutBill.HasTotalRow = false;
            this.dgvAlreadOutBill.IsShowTotalRow = false;
            this.dgvAlreadOutBill.Location = new System.Drawing.Point(0, 57);
            this.dgvAlreadOutBill.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dgvAlreadOutBill.Name = "dgvAlreadOutBill";
            this.dgvAlreadOutBill.NumPerPage = 10;
            this.dgvAlreadOutBill.Size = new System.Drawing.Size(626, 260);
            this.dgvAlreadOutBill.TabIndex = 145;
            // 
            // btnQuery
            // 
            this.btnQuery.Angle = 0;
            this.btnQuery.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnQuery.BrushColorTop = System.Drawing.Color.Blue;
            this.btnQuery.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FilletRadius = 2;
            this.btnQuery.IsSpecialBackColor = false;
            this.btnQuery.Location = new System.Drawing.Point(201, 20);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnQuery.TabIndex = 144;
            this.btnQuery.Text = "立即搜索";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtBillID
            // 
            this.txtBillID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBillID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtBillID.Location = new System.Drawing.Point(63, 20);
            this.txtBillID.Multiline = true;
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(118, 21);
            this.txtBillID.TabIndex = 143;
            this.txtBillID.TextMargin = new System.Windows.Forms.Padding(1);
            this.txtBillID.WordWrap = false;
            this.txtBillID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillID_KeyPress);
            // 
            // labBillID
            // 
            this.labBillID.AutoSize = true;
            this.labBillID.Location = new System.Drawing.Point(5, 20);
            this.labBillID.Name = "labBillID";
            this.labBillID.Size = new System.Drawing.Size(53, 12);
            this.labBillID.TabIndex = 142;
            this.labBillID.Text = "出库号：";
            this.labBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuStripAlreadOutBill
            // 
            this.contextMenuStripAlreadOutBill.Name = "contextMenuStripAlreadOutBill";
            this.contextMenuStripAlreadOutBill.Size = new System.Drawing.Size(61, 4);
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
            this.btnReset.Location = new System.Drawing.Point(282, 20);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnReset.TabIndex = 146;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // OutbillQueryAllQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvAlreadOutBill);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.txtBillID);
            this.Controls.Add(this.labBillID);
            this.Controls.Add(this.btnReset);
            this.Name = "OutbillQueryAllQuery";
            this.Size = new System.Drawing.Size(626, 337);
            this.Load += new System.EventHandler(this.OutbillQueryAllQuery_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvAlreadOutBill;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnQuery;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtBillID;
        private System.Windows.Forms.Label labBillID;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAlreadOutBill;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;
    }
}
