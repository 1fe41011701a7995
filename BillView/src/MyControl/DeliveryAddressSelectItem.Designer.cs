namespace BillView.MyControl
{
    partial class DeliveryAddressSelectItem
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.pnlMain = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();

            this.lblName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblName.Location = new System.Drawing.Point(1, 1);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(556, 35);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "姓名：";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblID.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblID.Location = new System.Drawing.Point(1, 36);
            this.lblID.Name = "lblID"; 
            this.lblID.Size = new System.Drawing.Size(556, 35);
            this.lblID.TabIndex = 1;
            this.lblID.Text = "身份证号：";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhone.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPhone.Location = new System.Drawing.Point(1, 71);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(556, 35);
            this.lblPhone.TabIndex = 2;
            this.lblPhone.Text = "电话：";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAddress.Location = new System.Drawing.Point(1, 106);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(556, 35);
            this.lblAddress.TabIndex = 3;
            this.lblAddress.Text = "地址：";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.pnlMain.Alpha = 255;
            this.pnlMain.BorderColor = System.Drawing.Color.Empty;
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.BorderWidth = 2;
            this.pnlMain.Controls.Add(this.lblAddress);
            this.pnlMain.Controls.Add(this.lblPhone);
            this.pnlMain.Controls.Add(this.lblID);
            this.pnlMain.Controls.Add(this.lblName);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(1);
            this.pnlMain.Size = new System.Drawing.Size(560, 140);
            this.pnlMain.TabIndex = 4;

            //	“DeliveryAddressSelectItem”	类型的设计器生成的代码
            this.Controls.Add(this.pnlMain);
            this.Name = "DeliveryAddressSelectItem";
            this.Size = new System.Drawing.Size(560, 140);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblAddress;
        public OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlMain;
    }
}
