namespace OwnDrawControl.Zenvovel.Control.MyScrollH
{
    partial class MyScrollH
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyScrollH));
            this.pnlScroll = new System.Windows.Forms.Panel();
            this.pnlBar = new System.Windows.Forms.Panel();
            this.btnScrollBar = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnRight = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnLeft = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlScroll.SuspendLayout();
            this.pnlBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlScroll
            // 
            this.pnlScroll.Controls.Add(this.pnlBar);
            this.pnlScroll.Controls.Add(this.btnRight);
            this.pnlScroll.Controls.Add(this.btnLeft);
            this.pnlScroll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlScroll.Location = new System.Drawing.Point(0, 8);
            this.pnlScroll.Name = "pnlScroll";
            this.pnlScroll.Size = new System.Drawing.Size(241, 8);
            this.pnlScroll.TabIndex = 0;
            // 
            // pnlBar
            // 
            this.pnlBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBar.BackgroundImage")));
            this.pnlBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlBar.Controls.Add(this.btnScrollBar);
            this.pnlBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBar.Location = new System.Drawing.Point(16, 0);
            this.pnlBar.Name = "pnlBar";
            this.pnlBar.Size = new System.Drawing.Size(209, 8);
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
            this.btnScrollBar.Location = new System.Drawing.Point(58, 0);
            this.btnScrollBar.Name = "btnScrollBar";
            this.btnScrollBar.Size = new System.Drawing.Size(58, 16);
            this.btnScrollBar.Style = OwnDrawControl.ControlStyleEnum.Win8;
            this.btnScrollBar.TabIndex = 3;
            this.btnScrollBar.UseVisualStyleBackColor = true;
            this.btnScrollBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnScrollBar_MouseDown);
            this.btnScrollBar.MouseEnter += new System.EventHandler(this.btnScrollBar_MouseEnter);
            this.btnScrollBar.MouseLeave += new System.EventHandler(this.btnScrollBar_MouseLeave);
            this.btnScrollBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnScrollBar_MouseMove);
            this.btnScrollBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnScrollBar_MouseUp);
            // 
            // btnRight
            // 
            this.btnRight.Angle = 0;
            this.btnRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRight.BackgroundImage")));
            this.btnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRight.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRight.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRight.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnRight.FilletRadius = 0;
            this.btnRight.FlatAppearance.BorderSize = 0;
            this.btnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRight.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRight.IsSpecialBackColor = false;
            this.btnRight.Location = new System.Drawing.Point(225, 0);
            this.btnRight.Name = "btnRight";
            this.btnRight.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnRight.Size = new System.Drawing.Size(16, 8);
            this.btnRight.Style = OwnDrawControl.ControlStyleEnum.Win8;
            this.btnRight.TabIndex = 1;
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.MouseEnter += new System.EventHandler(this.btnRight_MouseEnter);
            this.btnRight.MouseLeave += new System.EventHandler(this.btnRight_MouseLeave);
            // 
            // btnLeft
            // 
            this.btnLeft.Angle = 0;
            this.btnLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLeft.BackgroundImage")));
            this.btnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeft.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnLeft.BrushColorTop = System.Drawing.Color.Blue;
            this.btnLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLeft.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnLeft.FilletRadius = 0;
            this.btnLeft.FlatAppearance.BorderSize = 0;
            this.btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeft.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLeft.IsSpecialBackColor = false;
            this.btnLeft.Location = new System.Drawing.Point(0, 0);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnLeft.Size = new System.Drawing.Size(16, 8);
            this.btnLeft.Style = OwnDrawControl.ControlStyleEnum.Win8;
            this.btnLeft.TabIndex = 0;
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.MouseEnter += new System.EventHandler(this.btnLeft_MouseEnter);
            this.btnLeft.MouseLeave += new System.EventHandler(this.btnLeft_MouseLeave);
            // 
            // MyScrollH
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlScroll);
            this.Name = "MyScrollH";
            this.Size = new System.Drawing.Size(241, 16);
            this.Load += new System.EventHandler(this.MyScrollH_Load);
            this.SizeChanged += new System.EventHandler(this.MyScrollH_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MyScrollH_Paint);
            this.pnlScroll.ResumeLayout(false);
            this.pnlBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlScroll;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnLeft;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRight;
        private System.Windows.Forms.Panel pnlBar;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnScrollBar;
    }
}
