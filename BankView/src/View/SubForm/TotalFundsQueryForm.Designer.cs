namespace BankView.View.SubForm
{
    partial class TotalFundsQueryForm
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 延迟取数据的计时器
        /// </summary>
        private System.Windows.Forms.Timer delayTimer;

        /// <summary>
        /// 总资金树形图
        /// </summary>
        private System.Windows.Forms.PictureBox picTotalFundsTree;

        /// <summary>
        /// 标题
        /// </summary>
        private System.Windows.Forms.Label lblTitle;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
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
            this.components = new System.ComponentModel.Container();
            this.picTotalFundsTree = new System.Windows.Forms.PictureBox();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picTotalFundsTree)).BeginInit();
            this.SuspendLayout();
            // 
            // picTotalFundsTree
            // 
            this.picTotalFundsTree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picTotalFundsTree.Location = new System.Drawing.Point(168, 123);
            this.picTotalFundsTree.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picTotalFundsTree.Name = "picTotalFundsTree";
            this.picTotalFundsTree.Size = new System.Drawing.Size(926, 591);
            this.picTotalFundsTree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTotalFundsTree.TabIndex = 0;
            this.picTotalFundsTree.TabStop = false;
            // 
            // delayTimer
            // 
            this.delayTimer.Interval = 200;
            this.delayTimer.Tick += new System.EventHandler(this.delayTimer_Tick);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(162, 83);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(327, 45);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "用户总资金结构图";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TotalFundsQueryForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.picTotalFundsTree);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "TotalFundsQueryForm";
            this.Size = new System.Drawing.Size(1262, 925);
            this.Load += new System.EventHandler(this.TotalFundsQueryForm_Load);
            this.SizeChanged += new System.EventHandler(this.TotalFundsQueryForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picTotalFundsTree)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
