namespace SaleTradeView.OperateDialogForm
{
    partial class SaleTrustplanPromises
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleTrustplanPromises));
            this.pnlContext = new System.Windows.Forms.Panel();
            this.btnReturn = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnAgree = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.chbIsagree = new System.Windows.Forms.CheckBox();
            this.editTextBox = new OwnDrawControl.Zenvovel.Control.MyTextBox.EditTextBox();
            this.pnlContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.btnReturn);
            this.pnlContext.Controls.Add(this.btnAgree);
            this.pnlContext.Controls.Add(this.chbIsagree);
            this.pnlContext.Controls.Add(this.editTextBox);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 22);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Padding = new System.Windows.Forms.Padding(15, 5, 15, 0);
            this.pnlContext.Size = new System.Drawing.Size(582, 551);
            this.pnlContext.TabIndex = 9;
            // 
            // btnReturn
            // 
            this.btnReturn.Angle = 0;
            this.btnReturn.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.btnReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReturn.BackgroundImage")));
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnReturn.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReturn.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReturn.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReturn.FilletRadius = 2;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnReturn.FlatAppearance.BorderSize = 0;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturn.IsSpecialBackColor = false;
            this.btnReturn.Location = new System.Drawing.Point(299, 500);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(56, 21);
            this.btnReturn.Style = OwnDrawControl.ControlStyleEnum.Bule;
            this.btnReturn.TabIndex = 26;
            this.btnReturn.Text = "返 回";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnAgree
            // 
            this.btnAgree.Angle = 0;
            this.btnAgree.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnAgree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgree.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnAgree.BrushColorTop = System.Drawing.Color.Blue;
            this.btnAgree.Enabled = false;
            this.btnAgree.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnAgree.FilletRadius = 2;
            this.btnAgree.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnAgree.FlatAppearance.BorderSize = 0;
            this.btnAgree.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnAgree.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnAgree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAgree.IsSpecialBackColor = false;
            this.btnAgree.Location = new System.Drawing.Point(210, 500);
            this.btnAgree.Name = "btnAgree";
            this.btnAgree.Size = new System.Drawing.Size(56, 21);
            this.btnAgree.Style = OwnDrawControl.ControlStyleEnum.Bule;
            this.btnAgree.TabIndex = 26;
            this.btnAgree.Text = "同 意";
            this.btnAgree.UseVisualStyleBackColor = false;
            this.btnAgree.Click += new System.EventHandler(this.btnAgree_Click);
            // 
            // chbIsagree
            // 
            this.chbIsagree.AutoSize = true;
            this.chbIsagree.Location = new System.Drawing.Point(123, 471);
            this.chbIsagree.Name = "chbIsagree";
            this.chbIsagree.Size = new System.Drawing.Size(324, 16);
            this.chbIsagree.TabIndex = 1;
            this.chbIsagree.Text = "我已认真阅读本承诺书的内容，同意承诺书中的相关条款";
            this.chbIsagree.UseVisualStyleBackColor = true;
            this.chbIsagree.CheckedChanged += new System.EventHandler(this.chbIsagree_CheckedChanged);
            // 
            // editTextBox
            // 
            this.editTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.editTextBox.CharDistance = 0;
            this.editTextBox.ContentText = "第一条 为规范投资者会员在线申请商品托管、挂牌相关事宜，根据《中华人民共和国民法通则》等相关法律法规及{0}（以下简称“本中心”）《**交易规则》制定本承诺书。";
            this.editTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.editTextBox.Location = new System.Drawing.Point(15, 5);
            this.editTextBox.Name = "editTextBox";
            this.editTextBox.RowDistance = 0.75F;
            this.editTextBox.Size = new System.Drawing.Size(552, 460);
            this.editTextBox.TabIndex = 0;
            this.editTextBox.TextIndent = 2;
            this.editTextBox.TitleAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTextBox.TitleBottomPad = 20;
            this.editTextBox.TitleFont = new System.Drawing.Font("宋体", 9F);
            this.editTextBox.TitleText = "商品持有人承诺书";
            // 
            // SaleTrustplanPromises
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(584, 574);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaleTrustplanPromises";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "交易商承诺书";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.pnlContext.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContext;
        private System.Windows.Forms.CheckBox chbIsagree;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReturn;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnAgree;
        private OwnDrawControl.Zenvovel.Control.MyTextBox.EditTextBox editTextBox;


    }
}
