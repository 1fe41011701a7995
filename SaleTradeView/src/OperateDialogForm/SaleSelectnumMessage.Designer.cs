namespace SaleTradeView.OperateDialogForm
{
    partial class SaleSelectnumMessage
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContext = new System.Windows.Forms.Panel();
            this.lbAllSelectNum = new System.Windows.Forms.Label();
            this.lbCommodityNameValue = new System.Windows.Forms.Label();
            this.lbCommodityIDValue = new System.Windows.Forms.Label();
            this.lbApplyIDValue = new System.Windows.Forms.Label();
            this.lbCommodityName = new System.Windows.Forms.Label();
            this.lbCommodityID = new System.Windows.Forms.Label();
            this.lbApplyID = new System.Windows.Forms.Label();
            this.MyPanelSelectnum = new OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel();
            this.showSelectnum = new System.Windows.Forms.TextBox();
            this.pnlContext.SuspendLayout();
            this.MyPanelSelectnum.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContext
            // 
            this.pnlContext.Controls.Add(this.lbAllSelectNum);
            this.pnlContext.Controls.Add(this.lbCommodityNameValue);
            this.pnlContext.Controls.Add(this.lbCommodityIDValue);
            this.pnlContext.Controls.Add(this.lbApplyIDValue);
            this.pnlContext.Controls.Add(this.lbCommodityName);
            this.pnlContext.Controls.Add(this.lbCommodityID);
            this.pnlContext.Controls.Add(this.lbApplyID);
            this.pnlContext.Controls.Add(this.MyPanelSelectnum);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(1, 27);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(402, 364);
            this.pnlContext.TabIndex = 10;
            // 
            // lbAllSelectNum
            // 
            this.lbAllSelectNum.AutoSize = true;
            this.lbAllSelectNum.Location = new System.Drawing.Point(82, 124);
            this.lbAllSelectNum.Name = "lbAllSelectNum";
            this.lbAllSelectNum.Size = new System.Drawing.Size(65, 12);
            this.lbAllSelectNum.TabIndex = 7;
            this.lbAllSelectNum.Text = "查看选号：";
            // 
            // lbCommodityNameValue
            // 
            this.lbCommodityNameValue.AutoSize = true;
            this.lbCommodityNameValue.Location = new System.Drawing.Point(236, 83);
            this.lbCommodityNameValue.Name = "lbCommodityNameValue";
            this.lbCommodityNameValue.Size = new System.Drawing.Size(11, 12);
            this.lbCommodityNameValue.TabIndex = 4;
            this.lbCommodityNameValue.Text = "-";
            // 
            // lbCommodityIDValue
            // 
            this.lbCommodityIDValue.AutoSize = true;
            this.lbCommodityIDValue.Location = new System.Drawing.Point(236, 54);
            this.lbCommodityIDValue.Name = "lbCommodityIDValue";
            this.lbCommodityIDValue.Size = new System.Drawing.Size(11, 12);
            this.lbCommodityIDValue.TabIndex = 5;
            this.lbCommodityIDValue.Text = "-";
            // 
            // lbApplyIDValue
            // 
            this.lbApplyIDValue.AutoSize = true;
            this.lbApplyIDValue.Location = new System.Drawing.Point(236, 26);
            this.lbApplyIDValue.Name = "lbApplyIDValue";
            this.lbApplyIDValue.Size = new System.Drawing.Size(11, 12);
            this.lbApplyIDValue.TabIndex = 6;
            this.lbApplyIDValue.Text = "-";
            // 
            // lbCommodityName
            // 
            this.lbCommodityName.AutoSize = true;
            this.lbCommodityName.Location = new System.Drawing.Point(134, 83);
            this.lbCommodityName.Name = "lbCommodityName";
            this.lbCommodityName.Size = new System.Drawing.Size(65, 12);
            this.lbCommodityName.TabIndex = 1;
            this.lbCommodityName.Text = "商品名称：";
            // 
            // lbCommodityID
            // 
            this.lbCommodityID.AutoSize = true;
            this.lbCommodityID.Location = new System.Drawing.Point(134, 54);
            this.lbCommodityID.Name = "lbCommodityID";
            this.lbCommodityID.Size = new System.Drawing.Size(65, 12);
            this.lbCommodityID.TabIndex = 2;
            this.lbCommodityID.Text = "商品代码：";
            // 
            // lbApplyID
            // 
            this.lbApplyID.AutoSize = true;
            this.lbApplyID.Location = new System.Drawing.Point(136, 26);
            this.lbApplyID.Name = "lbApplyID";
            this.lbApplyID.Size = new System.Drawing.Size(89, 12);
            this.lbApplyID.TabIndex = 3;
            this.lbApplyID.Text = "交收申请编号：";
            // 
            // MyPanelSelectnum
            // 
            this.MyPanelSelectnum.Alpha = 255;
            this.MyPanelSelectnum.AutoScroll = true;
            this.MyPanelSelectnum.BorderColor = System.Drawing.Color.Empty;
            this.MyPanelSelectnum.BorderWidth = 1;
            this.MyPanelSelectnum.Controls.Add(this.showSelectnum);
            this.MyPanelSelectnum.Location = new System.Drawing.Point(98, 155);
            this.MyPanelSelectnum.MouseMoveColor = System.Drawing.Color.Empty;
            this.MyPanelSelectnum.Name = "MyPanelSelectnum";
            this.MyPanelSelectnum.Size = new System.Drawing.Size(306, 209);
            this.MyPanelSelectnum.TabIndex = 8;
            // 
            // showSelectnum
            // 
            this.showSelectnum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.showSelectnum.Dock = System.Windows.Forms.DockStyle.Top;
            this.showSelectnum.Location = new System.Drawing.Point(0, 0);
            this.showSelectnum.MaxLength = int.MaxValue;
            this.showSelectnum.Multiline = true;
            this.showSelectnum.Name = "showSelectnum";
            this.showSelectnum.ReadOnly = true;
            this.showSelectnum.Size = new System.Drawing.Size(289, 595);
            this.showSelectnum.TabIndex = 11;
            // 
            // SaleSelectnumMessage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(404, 392);
            this.Controls.Add(this.pnlContext);
            this.DIYMaximizeBox = false;
            this.DIYMinimizeBox = false;
            this.Name = "SaleSelectnumMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SaleSelectnumMessage_Paint);
            this.Controls.SetChildIndex(this.pnlContext, 0);
            this.pnlContext.ResumeLayout(false);
            this.pnlContext.PerformLayout();
            this.MyPanelSelectnum.ResumeLayout(false);
            this.MyPanelSelectnum.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlContext;
        private System.Windows.Forms.Label lbCommodityNameValue;
        private System.Windows.Forms.Label lbCommodityIDValue;
        private System.Windows.Forms.Label lbApplyIDValue;
        private System.Windows.Forms.Label lbCommodityName;
        private System.Windows.Forms.Label lbCommodityID;
        private System.Windows.Forms.Label lbApplyID;
        private System.Windows.Forms.Label lbAllSelectNum;
        private OwnDrawControl.Zenvovel.Control.MyPanel.MyPanel MyPanelSelectnum;
        private System.Windows.Forms.TextBox showSelectnum;
    }
}
