namespace DirectsellHQ
{
    partial class HQDayLineView
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lb_Tittle = new System.Windows.Forms.Label();
            this.lb_Close = new System.Windows.Forms.Label();
            this.btnLastSixMonth = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnLastThreeMonth = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnLastOneMonth = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnLastTwelveMonth = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.pnlContent.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlTop);
            this.pnlContent.Controls.Add(this.btnLastSixMonth);
            this.pnlContent.Controls.Add(this.btnLastThreeMonth);
            this.pnlContent.Controls.Add(this.btnLastOneMonth);
            this.pnlContent.Controls.Add(this.btnLastTwelveMonth);
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(788, 500);
            this.pnlContent.TabIndex = 9;
            this.pnlContent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlContent_MouseMove);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lb_Tittle);
            this.pnlTop.Controls.Add(this.lb_Close);
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(788, 32);
            this.pnlTop.TabIndex = 1;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            this.pnlTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseUp);
            // 
            // lb_Tittle
            // 
            this.lb_Tittle.AutoSize = true;
            this.lb_Tittle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Tittle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lb_Tittle.Location = new System.Drawing.Point(2, 2);
            this.lb_Tittle.Name = "lb_Tittle";
            this.lb_Tittle.Size = new System.Drawing.Size(106, 21);
            this.lb_Tittle.TabIndex = 1;
            this.lb_Tittle.Text = "历史行情分析";
            this.lb_Tittle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Close
            // 
            this.lb_Close.AutoSize = true;
            this.lb_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_Close.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Close.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lb_Close.Location = new System.Drawing.Point(760, 5);
            this.lb_Close.Name = "lb_Close";
            this.lb_Close.Size = new System.Drawing.Size(25, 27);
            this.lb_Close.TabIndex = 0;
            this.lb_Close.Text = "X";
            this.lb_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Close.Click += new System.EventHandler(this.label1_Click);
            this.lb_Close.MouseEnter += new System.EventHandler(this.lb_Close_MouseEnter);
            this.lb_Close.MouseLeave += new System.EventHandler(this.lb_Close_MouseLeave);
            // 
            // btnLastSixMonth
            // 
            this.btnLastSixMonth.Angle = 0;
            this.btnLastSixMonth.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnLastSixMonth.BrushColorTop = System.Drawing.Color.Blue;
            this.btnLastSixMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLastSixMonth.FilletBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnLastSixMonth.FilletRadius = 2;
            this.btnLastSixMonth.IsSpecialBackColor = false;
            this.btnLastSixMonth.Location = new System.Drawing.Point(173, 31);
            this.btnLastSixMonth.Name = "btnLastSixMonth";
            this.btnLastSixMonth.Size = new System.Drawing.Size(75, 23);
            this.btnLastSixMonth.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnLastSixMonth.TabIndex = 0;
            this.btnLastSixMonth.Text = "近六月";
            this.btnLastSixMonth.UseVisualStyleBackColor = true;
            this.btnLastSixMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // btnLastThreeMonth
            // 
            this.btnLastThreeMonth.Angle = 0;
            this.btnLastThreeMonth.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnLastThreeMonth.BrushColorTop = System.Drawing.Color.Blue;
            this.btnLastThreeMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLastThreeMonth.FilletBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnLastThreeMonth.FilletRadius = 2;
            this.btnLastThreeMonth.IsSpecialBackColor = false;
            this.btnLastThreeMonth.Location = new System.Drawing.Point(92, 31);
            this.btnLastThreeMonth.Name = "btnLastThreeMonth";
            this.btnLastThreeMonth.Size = new System.Drawing.Size(75, 23);
            this.btnLastThreeMonth.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnLastThreeMonth.TabIndex = 0;
            this.btnLastThreeMonth.Text = "近三月";
            this.btnLastThreeMonth.UseVisualStyleBackColor = true;
            this.btnLastThreeMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // btnLastOneMonth
            // 
            this.btnLastOneMonth.Angle = 0;
            this.btnLastOneMonth.BackColor = System.Drawing.Color.Red;
            this.btnLastOneMonth.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnLastOneMonth.BrushColorTop = System.Drawing.Color.Blue;
            this.btnLastOneMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLastOneMonth.FilletBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnLastOneMonth.FilletRadius = 2;
            this.btnLastOneMonth.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Red;
            this.btnLastOneMonth.IsSpecialBackColor = false;
            this.btnLastOneMonth.Location = new System.Drawing.Point(11, 31);
            this.btnLastOneMonth.Name = "btnLastOneMonth";
            this.btnLastOneMonth.Size = new System.Drawing.Size(75, 23);
            this.btnLastOneMonth.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnLastOneMonth.TabIndex = 0;
            this.btnLastOneMonth.Text = "近一月";
            this.btnLastOneMonth.UseVisualStyleBackColor = false;
            this.btnLastOneMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // btnLastTwelveMonth
            // 
            this.btnLastTwelveMonth.Angle = 0;
            this.btnLastTwelveMonth.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnLastTwelveMonth.BrushColorTop = System.Drawing.Color.Blue;
            this.btnLastTwelveMonth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLastTwelveMonth.FilletBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnLastTwelveMonth.FilletRadius = 2;
            this.btnLastTwelveMonth.IsSpecialBackColor = false;
            this.btnLastTwelveMonth.Location = new System.Drawing.Point(254, 31);
            this.btnLastTwelveMonth.Name = "btnLastTwelveMonth";
            this.btnLastTwelveMonth.Size = new System.Drawing.Size(75, 23);
            this.btnLastTwelveMonth.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnLastTwelveMonth.TabIndex = 0;
            this.btnLastTwelveMonth.Text = "近一年";
            this.btnLastTwelveMonth.UseVisualStyleBackColor = true;
            this.btnLastTwelveMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // HQDayLineView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(788, 500);
            this.Controls.Add(this.pnlContent);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(470, 250);
            this.Name = "HQDayLineView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "行情";
            this.Load += new System.EventHandler(this.QutationView_Load);
            this.Resize += new System.EventHandler(this.HQDayLineView_Resize);
            this.pnlContent.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnLastOneMonth;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnLastThreeMonth;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnLastSixMonth;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnLastTwelveMonth;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lb_Close;
        private System.Windows.Forms.Label lb_Tittle;
    }
}
