namespace SaleTradeView.DialogForm
{
    partial class UserPrivilegeBoxs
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPrivilegeBoxs));
            this.pnlAll = new System.Windows.Forms.Panel();
            this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnSure = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbInfo = new System.Windows.Forms.Label();
            this.pnlAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAll
            // 
            this.pnlAll.BackColor = System.Drawing.Color.FromArgb(97, 97, 97);
            this.pnlAll.Controls.Add(this.btnCancel);
            this.pnlAll.Controls.Add(this.btnSure);
            this.pnlAll.Controls.Add(this.lbInfo);
            this.pnlAll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAll.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlAll.Location = new System.Drawing.Point(1, 28);
            this.pnlAll.Name = "pnlAll";
            this.pnlAll.Size = new System.Drawing.Size(497, 173);
            this.pnlAll.TabIndex = 9;
            // 
            // btnCancel
            // 
            this.btnCancel.Angle = 0;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            this.btnCancel.FilletBackColor = System.Drawing.Color.FromArgb(97, 97, 97);
            this.btnCancel.FilletRadius = 2;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(268, 123);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 29);
            this.btnCancel.Style = ((OwnDrawControl.ControlStyleEnum)(1));
            this.btnCancel.TabIndex = 46;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Angle = 0;
            this.btnSure.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSure.BackgroundImage")));
            this.btnSure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSure.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSure.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSure.FilletBackColor = System.Drawing.Color.FromArgb(97, 97, 97);
            this.btnSure.FilletRadius = 2;
            this.btnSure.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSure.FlatAppearance.BorderSize = 0;
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.IsSpecialBackColor = false;
            this.btnSure.Location = new System.Drawing.Point(128, 123);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(100, 29);
            this.btnSure.Style = ((OwnDrawControl.ControlStyleEnum)(1));
            this.btnSure.TabIndex = 45;
            this.btnSure.Text = "开通";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbInfo.ForeColor = System.Drawing.Color.White;
            this.lbInfo.Location = new System.Drawing.Point(52, 35);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(392, 72);
            this.lbInfo.TabIndex = 0;
            this.lbInfo.Text = "  您还不是会员，不能进行此操作，加入会员，即可参与申购,转售,买开,买平,卖开,卖平操作。每日初次进行任一操作时，收取-元会员费。";
            // 
            // UserPrivilegeBoxs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.ClientSize = new System.Drawing.Size(499, 202);
            this.Controls.Add(this.pnlAll);
            this.DIYCloseBox = false;
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UserPrivilegeBoxs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "开通会员";
            this.TitleFontColor = System.Drawing.Color.White;
            this.Controls.SetChildIndex(this.pnlAll, 0);
            this.pnlAll.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlAll;
        private System.Windows.Forms.Label lbInfo;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSure;
    }
}
