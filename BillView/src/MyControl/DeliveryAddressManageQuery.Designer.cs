namespace BillView.MyControl
{
    partial class DeliveryAddressManageQuery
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
            this.pnlAddressMain = new OwnDrawControl.Zenvovel.Control.MyPanel.MyFlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlAddressMain
            // 
            this.pnlAddressMain.Alpha = ((byte)(255));
            this.pnlAddressMain.AutoScroll = true;
            this.pnlAddressMain.BorderColor = System.Drawing.Color.Empty;
            this.pnlAddressMain.BorderWidth = 1;
            this.pnlAddressMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddressMain.Location = new System.Drawing.Point(0, 0);
            this.pnlAddressMain.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlAddressMain.Name = "pnlAddressMain";
            this.pnlAddressMain.Padding = new System.Windows.Forms.Padding(10);
            this.pnlAddressMain.Size = new System.Drawing.Size(800, 600);
            this.pnlAddressMain.TabIndex = 0;
            // 
            // DeliveryAddressManageQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlAddressMain);
            this.Name = "DeliveryAddressManageQuery";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyPanel.MyFlowLayoutPanel pnlAddressMain;
    }
}
