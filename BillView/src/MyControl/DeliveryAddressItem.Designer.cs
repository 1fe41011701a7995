namespace BillView.MyControl
{
    partial class DeliveryAddressItem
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pbDefault = new System.Windows.Forms.PictureBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblPost = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.flpnlAddress = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAddress = new System.Windows.Forms.Label();
            this.pnlLineAddress = new System.Windows.Forms.Panel();
            this.pnlLinePhone = new System.Windows.Forms.Panel();
            this.pnlLineName = new System.Windows.Forms.Panel();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.pbDelete = new System.Windows.Forms.PictureBox();
            this.pbEdit = new System.Windows.Forms.PictureBox();
            this.pbAdd = new System.Windows.Forms.PictureBox();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDefault)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.flpnlAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMain.Controls.Add(this.pbDefault);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.flpnlAddress);
            this.pnlMain.Controls.Add(this.pnlLineAddress);
            this.pnlMain.Controls.Add(this.pnlLinePhone);
            this.pnlMain.Controls.Add(this.pnlLineName);
            this.pnlMain.Controls.Add(this.lblPhone);
            this.pnlMain.Controls.Add(this.lblID);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Controls.Add(this.pbDelete);
            this.pnlMain.Controls.Add(this.pbEdit);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(410, 210);
            this.pnlMain.TabIndex = 0;
            // 
            // pbDefault
            // 
            this.pbDefault.Location = new System.Drawing.Point(0, 0);
            this.pbDefault.Name = "pbDefault";
            this.pbDefault.Size = new System.Drawing.Size(43, 38);
            this.pbDefault.TabIndex = 11;
            this.pbDefault.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.lblPost);
            this.pnlBottom.Controls.Add(this.lblCode);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 175);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.pnlBottom.Size = new System.Drawing.Size(410, 35);
            this.pnlBottom.TabIndex = 6;
            // 
            // lblPost
            // 
            this.lblPost.AutoSize = true;
            this.lblPost.BackColor = System.Drawing.Color.Transparent;
            this.lblPost.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPost.ForeColor = System.Drawing.SystemColors.Control;
            this.lblPost.Location = new System.Drawing.Point(318, 0);
            this.lblPost.Name = "lblPost";
            this.lblPost.Size = new System.Drawing.Size(41, 12);
            this.lblPost.TabIndex = 3;
            this.lblPost.Text = "邮编：";
            this.lblPost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCode.ForeColor = System.Drawing.SystemColors.Control;
            this.lblCode.Location = new System.Drawing.Point(359, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(41, 12);
            this.lblCode.TabIndex = 4;
            this.lblCode.Text = "100081";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flpnlAddress
            // 
            this.flpnlAddress.BackColor = System.Drawing.Color.Transparent;
            this.flpnlAddress.Controls.Add(this.lblAddress);
            this.flpnlAddress.Location = new System.Drawing.Point(50, 107);
            this.flpnlAddress.Name = "flpnlAddress";
            this.flpnlAddress.Size = new System.Drawing.Size(280, 37);
            this.flpnlAddress.TabIndex = 10;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblAddress.Location = new System.Drawing.Point(0, 0);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(0);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(275, 24);
            this.lblAddress.TabIndex = 5;
            this.lblAddress.Text = "示例省示例市示例区示例路1号示例园1号楼1层";
            // 
            // pnlLineAddress
            // 
            this.pnlLineAddress.Location = new System.Drawing.Point(50, 145);
            this.pnlLineAddress.Name = "pnlLineAddress";
            this.pnlLineAddress.Size = new System.Drawing.Size(280, 1);
            this.pnlLineAddress.TabIndex = 9;
            // 
            // pnlLinePhone
            // 
            this.pnlLinePhone.Location = new System.Drawing.Point(50, 85);
            this.pnlLinePhone.Name = "pnlLinePhone";
            this.pnlLinePhone.Size = new System.Drawing.Size(280, 1);
            this.pnlLinePhone.TabIndex = 8;
            // 
            // pnlLineName
            // 
            this.pnlLineName.Location = new System.Drawing.Point(50, 40);
            this.pnlLineName.Name = "pnlLineName";
            this.pnlLineName.Size = new System.Drawing.Size(280, 1);
            this.pnlLineName.TabIndex = 7;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblPhone.Location = new System.Drawing.Point(50, 65);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(71, 12);
            this.lblPhone.TabIndex = 4;
            this.lblPhone.Text = "10000000000";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblID.Location = new System.Drawing.Point(160, 20);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(113, 12);
            this.lblID.TabIndex = 3;
            this.lblID.Text = "000000000000000000";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblName.Location = new System.Drawing.Point(50, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(53, 12);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "姓名姓名";
            // 
            // pbDelete
            // 
            this.pbDelete.BackColor = System.Drawing.Color.Transparent;
            this.pbDelete.Image = global::BillView.Properties.Resources.删除;
            this.pbDelete.Location = new System.Drawing.Point(337, 39);
            this.pbDelete.Name = "pbDelete";
            this.pbDelete.Size = new System.Drawing.Size(70, 30);
            this.pbDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbDelete.TabIndex = 1;
            this.pbDelete.TabStop = false;
            this.pbDelete.Click += new System.EventHandler(this.pbDelete_Click);
            this.pbDelete.MouseEnter += new System.EventHandler(this.picBox_MouseEnter);
            this.pbDelete.MouseLeave += new System.EventHandler(this.picBox_MouseLeave);
            // 
            // pbEdit
            // 
            this.pbEdit.BackColor = System.Drawing.Color.Transparent;
            this.pbEdit.Image = global::BillView.Properties.Resources.编辑_拷贝;
            this.pbEdit.Location = new System.Drawing.Point(337, 3);
            this.pbEdit.Name = "pbEdit";
            this.pbEdit.Size = new System.Drawing.Size(70, 30);
            this.pbEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbEdit.TabIndex = 0;
            this.pbEdit.TabStop = false;
            this.pbEdit.Click += new System.EventHandler(this.pbEdit_Click);
            this.pbEdit.MouseEnter += new System.EventHandler(this.picBox_MouseEnter);
            this.pbEdit.MouseLeave += new System.EventHandler(this.picBox_MouseLeave);
            // 
            // pbAdd
            // 
            this.pbAdd.BackColor = System.Drawing.Color.Transparent;
            this.pbAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbAdd.Location = new System.Drawing.Point(0, 0);
            this.pbAdd.Name = "pbAdd";
            this.pbAdd.Size = new System.Drawing.Size(410, 210);
            this.pbAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbAdd.TabIndex = 11;
            this.pbAdd.TabStop = false;
            this.pbAdd.Visible = false;
            this.pbAdd.Click += new System.EventHandler(this.pbAdd_Click);
            // 
            // DeliveryAddressItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbAdd);
            this.Controls.Add(this.pnlMain);
            this.Name = "DeliveryAddressItem";
            this.Size = new System.Drawing.Size(410, 210);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDefault)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.flpnlAddress.ResumeLayout(false);
            this.flpnlAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.PictureBox pbDelete;
        private System.Windows.Forms.PictureBox pbEdit;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblPost;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Panel pnlLineAddress;
        private System.Windows.Forms.Panel pnlLinePhone;
        private System.Windows.Forms.Panel pnlLineName;
        private System.Windows.Forms.FlowLayoutPanel flpnlAddress;
        private System.Windows.Forms.PictureBox pbAdd;
        private System.Windows.Forms.PictureBox pbDefault;
    }
}
