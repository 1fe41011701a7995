/*
 * A user control shown when commodity information fails to load: a tip picture docked left, a
 * message label, and a picture that acts as the refresh button. The owner assigns refreshDelegate,
 * and a click on the button picture invokes it. Hovering swaps the button's background between two
 * images from the current skin folder.
 */
namespace SaleHQ
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 商品信息加载失败时的刷新提示：提示图片、说明文字和刷新按钮图片；点击按钮图片发出 refreshDelegate
    /// </summary>
    public class Refresh : UserControl
    {
        public RefreshDelegates refreshDelegate;
        private IContainer components;
        public System.Windows.Forms.Label lbInfo;
        public PictureBox pbTip;
        public PictureBox picRefresh;

        public Refresh()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picRefresh = new PictureBox();
            this.lbInfo = new System.Windows.Forms.Label();
            this.pbTip = new PictureBox();
            ((ISupportInitialize)this.picRefresh).BeginInit();
            ((ISupportInitialize)this.pbTip).BeginInit();
            base.SuspendLayout();
            this.picRefresh.Location = new Point(0x89, 0x35);
            this.picRefresh.Name = "picRefresh";
            this.picRefresh.Size = new Size(100, 0x16);
            this.picRefresh.TabIndex = 5;
            this.picRefresh.TabStop = false;
            this.picRefresh.Click += new EventHandler(this.picRefresh_Click);
            this.picRefresh.MouseEnter += new EventHandler(this.picRefresh_MouseEnter);
            this.picRefresh.MouseLeave += new EventHandler(this.picRefresh_MouseLeave);
            this.lbInfo.AutoSize = true;
            this.lbInfo.Location = new Point(0x87, 0x17);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new Size(0x59, 12);
            this.lbInfo.TabIndex = 4;
            this.lbInfo.Text = "商品信息加载失败";
            this.pbTip.Dock = DockStyle.Left;
            this.pbTip.Location = new Point(0, 0);
            this.pbTip.Name = "pbTip";
            this.pbTip.Size = new Size(100, 0x67);
            this.pbTip.TabIndex = 3;
            this.pbTip.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.picRefresh);
            base.Controls.Add(this.lbInfo);
            base.Controls.Add(this.pbTip);
            base.Name = "Refresh";
            base.Size = new Size(0x128, 0x67);
            ((ISupportInitialize)this.picRefresh).EndInit();
            ((ISupportInitialize)this.pbTip).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void picRefresh_Click(object sender, EventArgs e)
        {
            // The field may never have been assigned, and this check makes a click do nothing in
            // that case.
            if (this.refreshDelegate != null)
            {
                this.refreshDelegate();
            }
        }

        private void picRefresh_MouseEnter(object sender, EventArgs e)
        {
            // A new Bitmap is loaded from the skin path on every hover.
            this.picRefresh.BackgroundImage = new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + @"Image/PendingRefreshBtnMove.png");
        }

        private void picRefresh_MouseLeave(object sender, EventArgs e)
        {
            this.picRefresh.BackgroundImage = new Bitmap(SYSCommon.CommonMemoryData.GetInstance().SkinColorURL + @"Image/PendingRefreshBtn.png");
        }

        public delegate void RefreshDelegates();
    }
}
