using OwnDrawControl.Zenvovel.Control.MyButton;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    partial class MyScrollV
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyScrollV));
            this.pnlScroll = new System.Windows.Forms.Panel();
            this.pnlBar = new System.Windows.Forms.Panel();
            this.btnScrollBar = new ZenvovelButton();
            this.btnBottom = new ZenvovelButton();
            this.btnOther = new System.Windows.Forms.Button();
            this.btnTop = new ZenvovelButton();
            this.pnlScroll.SuspendLayout();
            this.pnlBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlScroll
            // 
            this.pnlScroll.Controls.Add(this.pnlBar);
            this.pnlScroll.Controls.Add(this.btnBottom);
            this.pnlScroll.Controls.Add(this.btnOther);
            this.pnlScroll.Controls.Add(this.btnTop);
            this.pnlScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlScroll.Location = new System.Drawing.Point(8, 0);
            this.pnlScroll.Name = "pnlScroll";
            this.pnlScroll.Size = new System.Drawing.Size(8, 200);
            this.pnlScroll.TabIndex = 0;
            // 
            // pnlBar
            // 
            this.pnlBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBar.BackgroundImage")));
            this.pnlBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBar.Controls.Add(this.btnScrollBar);
            this.pnlBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBar.Location = new System.Drawing.Point(0, 16);
            this.pnlBar.Name = "pnlBar";
            this.pnlBar.Size = new System.Drawing.Size(8, 152);
            this.pnlBar.TabIndex = 2;
            // 
            // btnScrollBar
            // 
            this.btnScrollBar.Angle = 0;
            this.btnScrollBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScrollBar.BackgroundImage")));
            this.btnScrollBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnScrollBar.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnScrollBar.BrushColorTop = System.Drawing.Color.Blue;
            this.btnScrollBar.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnScrollBar.FilletRadius = 0;
            this.btnScrollBar.FlatAppearance.BorderSize = 0;
            this.btnScrollBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollBar.IsSpecialBackColor = false;
            this.btnScrollBar.Location = new System.Drawing.Point(0, 3);
            this.btnScrollBar.Name = "btnScrollBar";
            this.btnScrollBar.Size = new System.Drawing.Size(10, 58);
            this.btnScrollBar.Style = ControlStyleEnum.Win8;
            this.btnScrollBar.TabIndex = 3;
            this.btnScrollBar.UseVisualStyleBackColor = true;
            this.btnScrollBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnScrollBar_MouseDown);
            this.btnScrollBar.MouseEnter += new System.EventHandler(this.btnScrollBar_MouseEnter);
            this.btnScrollBar.MouseLeave += new System.EventHandler(this.btnScrollBar_MouseLeave);
            this.btnScrollBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnScrollBar_MouseMove);
            this.btnScrollBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnScrollBar_MouseUp);
            // 
            // btnBottom
            // 
            this.btnBottom.Angle = 0;
            this.btnBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBottom.BackgroundImage")));
            this.btnBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBottom.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnBottom.BrushColorTop = System.Drawing.Color.Blue;
            this.btnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnBottom.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnBottom.FilletRadius = 0;
            this.btnBottom.FlatAppearance.BorderSize = 0;
            this.btnBottom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBottom.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBottom.IsSpecialBackColor = false;
            this.btnBottom.Location = new System.Drawing.Point(0, 168);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnBottom.Size = new System.Drawing.Size(8, 16);
            this.btnBottom.Style = ControlStyleEnum.Win8;
            this.btnBottom.TabIndex = 1;
            this.btnBottom.UseVisualStyleBackColor = true;
            this.btnBottom.MouseEnter += new System.EventHandler(this.btnBottom_MouseEnter);
            this.btnBottom.MouseLeave += new System.EventHandler(this.btnBottom_MouseLeave);
            // 
            // btnOther
            // 
            this.btnOther.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOther.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOther.Enabled = false;
            this.btnOther.FlatAppearance.BorderSize = 0;
            this.btnOther.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOther.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOther.Location = new System.Drawing.Point(0, 184);
            this.btnOther.Name = "btnOther";
            this.btnOther.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnOther.Size = new System.Drawing.Size(8, 16);
            this.btnOther.TabIndex = 3;
            this.btnOther.UseVisualStyleBackColor = true;
            // 
            // btnTop
            // 
            this.btnTop.Angle = 0;
            this.btnTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTop.BackgroundImage")));
            this.btnTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTop.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnTop.BrushColorTop = System.Drawing.Color.Blue;
            this.btnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTop.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnTop.FilletRadius = 0;
            this.btnTop.FlatAppearance.BorderSize = 0;
            this.btnTop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTop.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTop.IsSpecialBackColor = false;
            this.btnTop.Location = new System.Drawing.Point(0, 0);
            this.btnTop.Name = "btnTop";
            this.btnTop.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnTop.Size = new System.Drawing.Size(8, 16);
            this.btnTop.Style = ControlStyleEnum.Win8;
            this.btnTop.TabIndex = 0;
            this.btnTop.UseVisualStyleBackColor = true;
            this.btnTop.MouseEnter += new System.EventHandler(this.btnTop_MouseEnter);
            this.btnTop.MouseLeave += new System.EventHandler(this.btnTop_MouseLeave);
            // 
            // MyScrollV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlScroll);
            this.Name = "MyScrollV";
            this.Size = new System.Drawing.Size(16, 200);
            this.Load += new System.EventHandler(this.MyScroll_Load);
            this.SizeChanged += new System.EventHandler(this.MyScrollV_SizeChanged);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.MyScrollV_MouseWheel);
            this.pnlBar.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.MyScrollV_MouseWheel);
            this.pnlScroll.ResumeLayout(false);
            this.pnlBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlScroll;
        private ZenvovelButton btnTop;
        private ZenvovelButton btnBottom;
        private System.Windows.Forms.Panel pnlBar;
        private ZenvovelButton btnScrollBar;
        internal System.Windows.Forms.Button btnOther;
    }
}
