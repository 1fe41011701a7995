namespace BankView.View.SubForm
{
    partial class FundflowQueryForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tabControl = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderBackGroundImage = null;
            this.tabControl.IsRender = false;
            this.tabControl.ItemSize = new System.Drawing.Size(73, 25);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Radius = 12;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectImage = null;
            this.tabControl.Size = new System.Drawing.Size(1189, 654);
            this.tabControl.SlopeDis = ((short)(0));
            this.tabControl.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.Rectangle;
            this.tabControl.TabHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.tabControl.TabHeaderForeColor = System.Drawing.Color.Black;
            this.tabControl.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabControl.TabHeaderSelectedForeColor = System.Drawing.Color.Red;
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPagePadding = new System.Windows.Forms.Padding(4);
            this.tabControl.TabSplit = 12;
            this.tabControl.TabTitleSplitColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // FundflowQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "FundflowQueryForm";
            this.Size = new System.Drawing.Size(1189, 654);
            this.Load += new System.EventHandler(this.FundflowQueryForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx tabControl;
    }
}
