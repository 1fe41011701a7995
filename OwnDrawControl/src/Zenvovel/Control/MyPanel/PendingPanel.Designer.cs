namespace OwnDrawControl.Zenvovel.Control.MyPanel
{
    partial class PendingPanel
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

        private void InitializeComponent()
        {
            this.btnScroll = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnScroll
            // 
            this.btnScroll.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.btnScroll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScroll.Location = new System.Drawing.Point(0, 0);
            this.btnScroll.Name = "btnScroll";
            this.btnScroll.Size = new System.Drawing.Size(75, 20);
            this.btnScroll.TabIndex = 0;
            this.btnScroll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnScroll_MouseDown);
            this.btnScroll.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnScroll_MouseMove);
            this.btnScroll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnScroll_MouseUp);
            // 
            // PendingPanel
            // 
            this.Controls.Add(this.btnScroll);
            this.Size = new System.Drawing.Size(717, 533);
            this.SizeChanged += new System.EventHandler(this.PendingPanel_SizeChanged);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PendingPanel_MouseClick);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label btnScroll;
    }
}
