namespace BillView.DialogForm
{
    partial class CommodityInfoF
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.webBCommodityInfo = new System.Windows.Forms.WebBrowser();
            this.formPanel = new System.Windows.Forms.Panel();
            this.formPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBCommodityInfo
            // 
            this.webBCommodityInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBCommodityInfo.Location = new System.Drawing.Point(0, 0);
            this.webBCommodityInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBCommodityInfo.Name = "webBCommodityInfo";
            this.webBCommodityInfo.ScrollBarsEnabled = false;
            this.webBCommodityInfo.Size = new System.Drawing.Size(616, 199);
            this.webBCommodityInfo.TabIndex = 0;
            // 
            // formPanel
            // 
            this.formPanel.Controls.Add(this.webBCommodityInfo);
            this.formPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.formPanel.Location = new System.Drawing.Point(1, 37);
            this.formPanel.Name = "formPanel";
            this.formPanel.Size = new System.Drawing.Size(616, 199);
            this.formPanel.TabIndex = 9;
            // 
            // CommodityInfoF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 237);
            this.Controls.Add(this.formPanel);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "CommodityInfoF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CommodityInfo";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.formPanel, 0);
            this.formPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBCommodityInfo;
        private System.Windows.Forms.Panel formPanel;
    }
}
