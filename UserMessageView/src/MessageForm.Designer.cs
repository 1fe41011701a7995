namespace UserMessageView
{
    partial class MessageForm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlMessage = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.messageContent = new UserMessageView.SelfControl.ShowContent();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.lblBroadcastTime = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.delayTimer = new System.Windows.Forms.Timer(this.components);
            this.pnlContent.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.pnlMessage);
            this.pnlContent.Controls.Add(this.lblBroadcastTime);
            this.pnlContent.Controls.Add(this.lblTitle);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContent.Location = new System.Drawing.Point(1, 26);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(463, 267);
            this.pnlContent.TabIndex = 0;
            // 
            // pnlMessage
            // 
            this.pnlMessage.Alpha = 255;
            this.pnlMessage.AutoScroll = true;
            this.pnlMessage.BorderColor = System.Drawing.Color.Empty;
            this.pnlMessage.BorderWidth = 1;
            this.pnlMessage.Controls.Add(this.messageContent);
            this.pnlMessage.Controls.Add(this.webBrowser1);
            this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMessage.Location = new System.Drawing.Point(0, 66);
            this.pnlMessage.MouseMoveColor = System.Drawing.Color.Empty;
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(463, 201);
            this.pnlMessage.TabIndex = 2;
            // 
            // messageContent
            // 
            this.messageContent.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.messageContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.messageContent.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.messageContent.Location = new System.Drawing.Point(0, 0);
            this.messageContent.Name = "messageContent";
            this.messageContent.Size = new System.Drawing.Size(463, 46);
            this.messageContent.TabIndex = 1;
            this.messageContent.Text = "showContent1";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(463, 201);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // lblBroadcastTime
            // 
            this.lblBroadcastTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBroadcastTime.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblBroadcastTime.Location = new System.Drawing.Point(0, 43);
            this.lblBroadcastTime.Name = "lblBroadcastTime";
            this.lblBroadcastTime.Size = new System.Drawing.Size(463, 23);
            this.lblBroadcastTime.TabIndex = 5;
            this.lblBroadcastTime.Text = "label1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(463, 43);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "label1";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // delayTimer
            // 
            this.delayTimer.Tick += new System.EventHandler(this.delayTimer_Tick);
            // 
            // MessageForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(465, 294);
            this.Controls.Add(this.pnlContent);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消息详情";
            this.Load += new System.EventHandler(this.MessageForm_Load);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlContent.ResumeLayout(false);
            this.pnlMessage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Timer delayTimer;
        private System.Windows.Forms.Label lblTitle;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel pnlMessage;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private UserMessageView.SelfControl.ShowContent messageContent;
        private System.Windows.Forms.Label lblBroadcastTime;
    }
}
