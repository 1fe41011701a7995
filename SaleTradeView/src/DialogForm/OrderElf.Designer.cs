namespace SaleTradeView.DialogForm
{
    partial class OrderElf
    {
        private System.ComponentModel.IContainer components = null;

        private SaleTradeView.SaleTradeControl.OrderSubElf orderSubElf;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.orderSubElf = new SaleTradeView.SaleTradeControl.OrderSubElf();
            this.SuspendLayout();
            // 
            // orderSubElf
            // 
            this.orderSubElf.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.orderSubElf.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.orderSubElf.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.orderSubElf.Location = new System.Drawing.Point(0, 24);
            this.orderSubElf.Name = "orderSubElf";
            this.orderSubElf.Size = new System.Drawing.Size(318, 311);
            this.orderSubElf.TabIndex = 9;
            // 
            // OrderElf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Blue;
            this.ClientSize = new System.Drawing.Size(318, 335);
            this.Controls.Add(this.orderSubElf);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "OrderElf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "123";
            this.TitleFontColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.Load += new System.EventHandler(this.orderSubElf_Load);
            this.Controls.SetChildIndex(this.orderSubElf, 0);
            this.ResumeLayout(false);
        }
    }
}
