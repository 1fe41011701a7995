using SaleTradeView.SelfControl;
namespace SaleTradeView.OperateDialogForm
{
    partial class SaleBatchTransferApply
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContext = new System.Windows.Forms.Panel();
            this.pgbApply = new MyProgressBar();
            this.pnlContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.pgbApply);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 30);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Padding = new System.Windows.Forms.Padding(5);
            this.pnlContext.Size = new System.Drawing.Size(529, 195);
            this.pnlContext.TabIndex = 10;
            // 
            // pgbApply
            // 
            this.pgbApply.Location = new System.Drawing.Point(123, 83);
            this.pgbApply.Name = "pgbApply";
            this.pgbApply.Size = new System.Drawing.Size(300, 23);
            this.pgbApply.TabIndex = 0;
            // 
            // SaleBatchTransferApply
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 226);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "SaleBatchTransferApply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品订购";
            this.Load += new System.EventHandler(this.IssurPurchaseApply_Load);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pnlContext;
        private MyProgressBar pgbApply;
    }
}
