using OwnDrawControl.Zenvovel.Control.MyButton;
using OwnDrawControl.Zenvovel.Control.MyLable;

namespace OwnDrawControl.Zenvovel.Control.MyMessageBox
{
    partial class MyMessageBox
    {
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

        #region 窗体设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyMessageBox));
            this.lbInfo1 = new System.Windows.Forms.Label();
            this.btnIgnore = new ZenvovelButton();
            this.btnRetry = new ZenvovelButton();
            this.btnAbort = new ZenvovelButton();
            this.btnCancel = new ZenvovelButton();
            this.btnNo = new ZenvovelButton();
            this.btnYes = new ZenvovelButton();
            this.btnOK = new ZenvovelButton();
            this.pbTip = new System.Windows.Forms.PictureBox();
            this.lbInfo = new OwnDrawControl.Zenvovel.Control.MyLable.MyLable(this.components);
            this.pnlContext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTip)).BeginInit();
            this.SuspendLayout();
            this.pnlContext.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.pnlContext.Controls.Add(this.lbInfo1);
            this.pnlContext.Controls.Add(this.pbTip);
            this.pnlContext.Controls.Add(this.btnIgnore);
            this.pnlContext.Controls.Add(this.btnCancel);
            this.pnlContext.Controls.Add(this.btnNo);
            this.pnlContext.Controls.Add(this.btnRetry);
            this.pnlContext.Controls.Add(this.btnYes);
            this.pnlContext.Controls.Add(this.btnOK);
            this.pnlContext.Controls.Add(this.btnAbort);
            this.pnlContext.Location = new System.Drawing.Point(1, 24);
            this.pnlContext.Size = new System.Drawing.Size(400, 132);
            // 
            // pbIcon
            // 
            this.pbIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbIcon.BackgroundImage")));
            this.pbIcon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbIcon.Size = new System.Drawing.Size(19, 24);
            this.lbTitle.Location = new System.Drawing.Point(20, 0);
            this.lbTitle.Size = new System.Drawing.Size(319, 24);
            this.pbClose.Location = new System.Drawing.Point(377, 0);
            this.pbClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbClose.Size = new System.Drawing.Size(24, 24);
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbMax.Location = new System.Drawing.Point(358, 0);
            this.pbMax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbMax.Size = new System.Drawing.Size(19, 24);
            this.pbMin.Location = new System.Drawing.Point(339, 0);
            this.pbMin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pbMin.Size = new System.Drawing.Size(19, 24);
            // 
            // lbInfo1
            // 
            this.lbInfo1.BackColor = this.pnlContext.BackColor;
            this.lbInfo1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbInfo1.Location = new System.Drawing.Point(364, 88);
            this.lbInfo1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbInfo1.Name = "lbInfo1";
            this.lbInfo1.Size = new System.Drawing.Size(33, 19);
            this.lbInfo1.TabIndex = 9;
            this.lbInfo1.Visible = false;
            // 
            // btnIgnore
            // 
            this.btnIgnore.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnIgnore.Angle = 0;
            this.btnIgnore.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.btnIgnore.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIgnore.BackgroundImage")));
            this.btnIgnore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnIgnore.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnIgnore.BrushColorTop = System.Drawing.Color.Blue;
            this.btnIgnore.FilletBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.btnIgnore.FilletRadius = 2;
            this.btnIgnore.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnIgnore.FlatAppearance.BorderSize = 0;
            this.btnIgnore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnIgnore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(43, 99, 169);
            this.btnIgnore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIgnore.ForeColor = System.Drawing.Color.White;
            this.btnIgnore.IsSpecialBackColor = false;
            this.btnIgnore.Location = new System.Drawing.Point(234, 86);
            this.btnIgnore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new System.Drawing.Size(59, 21);
            this.btnIgnore.Style = ControlStyleEnum.Win8;
            this.btnIgnore.TabIndex = 6;
            this.btnIgnore.Text = "忽 略";
            this.btnIgnore.UseVisualStyleBackColor = false;
            this.btnIgnore.Visible = false;
            // 
            // btnRetry
            // 
            this.btnRetry.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRetry.Angle = 0;
            this.btnRetry.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.btnRetry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRetry.BackgroundImage")));
            this.btnRetry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRetry.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRetry.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRetry.FilletBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.btnRetry.FilletRadius = 2;
            this.btnRetry.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRetry.FlatAppearance.BorderSize = 0;
            this.btnRetry.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnRetry.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(43, 99, 169);
            this.btnRetry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRetry.ForeColor = System.Drawing.Color.White;
            this.btnRetry.IsSpecialBackColor = false;
            this.btnRetry.Location = new System.Drawing.Point(152, 86);
            this.btnRetry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(59, 21);
            this.btnRetry.Style = ControlStyleEnum.Win8;
            this.btnRetry.TabIndex = 3;
            this.btnRetry.Text = "重 试";
            this.btnRetry.UseVisualStyleBackColor = false;
            this.btnRetry.Visible = false;
            // 
            // btnAbort
            // 
            this.btnAbort.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAbort.Angle = 0;
            this.btnAbort.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.btnAbort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAbort.BackgroundImage")));
            this.btnAbort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAbort.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnAbort.BrushColorTop = System.Drawing.Color.Blue;
            this.btnAbort.FilletBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.btnAbort.FilletRadius = 2;
            this.btnAbort.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnAbort.FlatAppearance.BorderSize = 0;
            this.btnAbort.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnAbort.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(43, 99, 169);
            this.btnAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbort.ForeColor = System.Drawing.Color.White;
            this.btnAbort.IsSpecialBackColor = false;
            this.btnAbort.Location = new System.Drawing.Point(69, 86);
            this.btnAbort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(59, 21);
            this.btnAbort.Style = ControlStyleEnum.Win8;
            this.btnAbort.TabIndex = 7;
            this.btnAbort.Text = "中 止";
            this.btnAbort.UseVisualStyleBackColor = false;
            this.btnAbort.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Angle = 0;
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
            this.btnCancel.FilletBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.btnCancel.FilletRadius = 2;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(43, 99, 169);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.IsSpecialBackColor = false;
            this.btnCancel.Location = new System.Drawing.Point(234, 86);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(59, 21);
            this.btnCancel.Style = ControlStyleEnum.Win8;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNo
            // 
            this.btnNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNo.Angle = 0;
            this.btnNo.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.btnNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNo.BackgroundImage")));
            this.btnNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNo.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnNo.BrushColorTop = System.Drawing.Color.Blue;
            this.btnNo.FilletBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.btnNo.FilletRadius = 2;
            this.btnNo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnNo.FlatAppearance.BorderSize = 0;
            this.btnNo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnNo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(43, 99, 169);
            this.btnNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNo.ForeColor = System.Drawing.Color.White;
            this.btnNo.IsSpecialBackColor = false;
            this.btnNo.Location = new System.Drawing.Point(152, 86);
            this.btnNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(59, 21);
            this.btnNo.Style = ControlStyleEnum.Win8;
            this.btnNo.TabIndex = 5;
            this.btnNo.Text = "否";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Visible = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnYes.Angle = 0;
            this.btnYes.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.btnYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnYes.BackgroundImage")));
            this.btnYes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnYes.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnYes.BrushColorTop = System.Drawing.Color.Blue;
            this.btnYes.FilletBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.btnYes.FilletRadius = 2;
            this.btnYes.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnYes.FlatAppearance.BorderSize = 0;
            this.btnYes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnYes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(43, 99, 169);
            this.btnYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYes.ForeColor = System.Drawing.Color.White;
            this.btnYes.IsSpecialBackColor = false;
            this.btnYes.Location = new System.Drawing.Point(69, 86);
            this.btnYes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(59, 21);
            this.btnYes.Style = ControlStyleEnum.Win8;
            this.btnYes.TabIndex = 2;
            this.btnYes.Text = "是";
            this.btnYes.UseVisualStyleBackColor = false;
            this.btnYes.Visible = false;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Angle = 0;
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOK.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnOK.BrushColorTop = System.Drawing.Color.Blue;
            this.btnOK.FilletBackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.btnOK.FilletRadius = 2;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(43, 99, 169);
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.IsSpecialBackColor = false;
            this.btnOK.Location = new System.Drawing.Point(234, 86);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(59, 21);
            this.btnOK.Style = ControlStyleEnum.Win8;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确 定";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pbTip
            // 
            this.pbTip.Location = new System.Drawing.Point(51, 33);
            this.pbTip.Name = "pbTip";
            this.pbTip.Size = new System.Drawing.Size(36, 35);
            this.pbTip.TabIndex = 12;
            this.pbTip.TabStop = false;
            // 
            // lbInfo
            // 
            this.lbInfo.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.lbInfo.LineDistance = 2;
            this.lbInfo.Location = new System.Drawing.Point(94, 57);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.ShowText = "";
            this.lbInfo.Size = new System.Drawing.Size(255, 0);
            this.lbInfo.TabIndex = 13;
            // 
            // MyMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(53, 53, 53);
            this.ClientSize = new System.Drawing.Size(402, 157);
            this.Controls.Add(this.lbInfo);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "MyMessageBox";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MyMessageBox_FormClosed);
            this.Controls.SetChildIndex(this.lbInfo, 0);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.Controls.SetChildIndex(this.pbIcon, 0);
            this.Controls.SetChildIndex(this.pbClose, 0);
            this.Controls.SetChildIndex(this.pbMax, 0);
            this.Controls.SetChildIndex(this.pbMin, 0);
            this.Controls.SetChildIndex(this.lbTitle, 0);
            this.pnlContext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTip)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 控件

        private System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.None;
        private System.Windows.Forms.MessageBoxButtons currentBoxButton = System.Windows.Forms.MessageBoxButtons.OK;

        private System.Windows.Forms.Label lbInfo1;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnIgnore;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRetry;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnAbort;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnNo;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnYes;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;
        private System.Windows.Forms.PictureBox pbTip;
        private OwnDrawControl.Zenvovel.Control.MyLable.MyLable lbInfo;
        #endregion
    }
}
