using System;
using System.Windows.Forms;

namespace BillView.MyControl
{
    /// <summary>
    /// 仓单查询
    /// </summary>
    public partial class RegisterBillQuery : UserControl
    {
        /// <summary>
        /// pnlFilter is added after the tab control so Top docks before Fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterBillQuery));
            this.contextMenuStripAvailableBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripFinancingBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripSellBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripDeliveryBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripFrozenBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripTrusteeshipBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripIssueBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabRegisterBill = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            this.tabAvailable = new System.Windows.Forms.TabPage();
            this.dgvAvailable = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.tabFinancingBill = new System.Windows.Forms.TabPage();
            this.dgvFinancingBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.tabSellBill = new System.Windows.Forms.TabPage();
            this.dgvSellBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.tabDeliveryBill = new System.Windows.Forms.TabPage();
            this.dgvDeliveryBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.tabFrozenBill = new System.Windows.Forms.TabPage();
            this.dgvFrozenBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.tabTrusteeshipBill = new System.Windows.Forms.TabPage();
            this.dgvTrusteeshipBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.tabStorageBill = new System.Windows.Forms.TabPage();
            this.dgvIssueBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.tabEFrozenBill = new System.Windows.Forms.TabPage();
            this.dgvEFrozenBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.tabGageDeliveryBill = new System.Windows.Forms.TabPage();
            this.dgvGageDeliveryBill = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.txtBillID = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
            this.labBillID = new System.Windows.Forms.Label();
            this.contextMenuStripEFrozenBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStripGageDeliveryBill = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabRegisterBill.SuspendLayout();
            this.tabAvailable.SuspendLayout();
            this.tabFinancingBill.SuspendLayout();
            this.tabSellBill.SuspendLayout();
            this.tabDeliveryBill.SuspendLayout();
            this.tabFrozenBill.SuspendLayout();
            this.tabTrusteeshipBill.SuspendLayout();
            this.tabStorageBill.SuspendLayout();
            this.tabEFrozenBill.SuspendLayout();
            this.tabGageDeliveryBill.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripAvailableBill
            // 
            this.contextMenuStripAvailableBill.Name = "contextMenuStripAvailableBill";
            this.contextMenuStripAvailableBill.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripFinancingBill
            // 
            this.contextMenuStripFinancingBill.Name = "contextMenuStripFinancingBill";
            this.contextMenuStripFinancingBill.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripSellBill
            // 
            this.contextMenuStripSellBill.Name = "contextMenuStripSellBill";
            this.contextMenuStripSellBill.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripDeliveryBill
            // 
            this.contextMenuStripDeliveryBill.Name = "contextMenuStripDeliveryBill";
            this.contextMenuStripDeliveryBill.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripFrozenBill
            // 
            this.contextMenuStripFrozenBill.Name = "contextMenuStripFrozenBill";
            this.contextMenuStripFrozenBill.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripTrusteeshipBill
            // 
            this.contextMenuStripTrusteeshipBill.Name = "contextMenuStripTrusteeshipBill";
            this.contextMenuStripTrusteeshipBill.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripIssueBill
            // 
            this.contextMenuStripIssueBill.Name = "contextMenuStripIssueBill";
            this.contextMenuStripIssueBill.Size = new System.Drawing.Size(61, 4);
            // 
            // tabRegisterBill
            // 
            this.tabRegisterBill.ArrowColor = System.Drawing.Color.Black;
            this.tabRegisterBill.BackColor = System.Drawing.Color.Transparent;
            this.tabRegisterBill.BorderColor = System.Drawing.Color.White;
            this.tabRegisterBill.Controls.Add(this.tabAvailable);
            this.tabRegisterBill.Controls.Add(this.tabFinancingBill);
            this.tabRegisterBill.Controls.Add(this.tabSellBill);
            this.tabRegisterBill.Controls.Add(this.tabDeliveryBill);
            this.tabRegisterBill.Controls.Add(this.tabFrozenBill);
            this.tabRegisterBill.Controls.Add(this.tabTrusteeshipBill);
            this.tabRegisterBill.Controls.Add(this.tabStorageBill);
            this.tabRegisterBill.Controls.Add(this.tabEFrozenBill);
            this.tabRegisterBill.Controls.Add(this.tabGageDeliveryBill);
            this.tabRegisterBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRegisterBill.HeaderBackGroundImage = null;
            this.tabRegisterBill.IsRender = false;
            this.tabRegisterBill.ItemSize = new System.Drawing.Size(87, 30);
            this.tabRegisterBill.Location = new System.Drawing.Point(0, 45);
            this.tabRegisterBill.Name = "tabRegisterBill";
            this.tabRegisterBill.Radius = 12;
            this.tabRegisterBill.SelectedIndex = 0;
            this.tabRegisterBill.SelectImage = null;
            this.tabRegisterBill.Size = new System.Drawing.Size(750, 290);
            this.tabRegisterBill.SlopeDis = 0;
            this.tabRegisterBill.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.Rectangle;
            this.tabRegisterBill.TabHeaderBackColor = System.Drawing.Color.FromArgb(13, 103, 242);
            this.tabRegisterBill.TabHeaderForeColor = System.Drawing.Color.White;
            this.tabRegisterBill.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(9, 165, 254);
            this.tabRegisterBill.TabHeaderSelectedForeColor = System.Drawing.Color.White;
            this.tabRegisterBill.TabIndex = 7;
            this.tabRegisterBill.TabPagePadding = new System.Windows.Forms.Padding(0);
            this.tabRegisterBill.TabSplit = 12;
            this.tabRegisterBill.TabTitleSplitColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.tabRegisterBill.SelectedIndexChanged += new System.EventHandler(this.tabRegisterBill_SelectedIndexChanged);
            // 
            // tabAvailable
            // 
            this.tabAvailable.Controls.Add(this.dgvAvailable);
            this.tabAvailable.Location = new System.Drawing.Point(0, 30);
            this.tabAvailable.Name = "tabAvailable";
            this.tabAvailable.Padding = new System.Windows.Forms.Padding(3);
            this.tabAvailable.Size = new System.Drawing.Size(750, 260);
            this.tabAvailable.TabIndex = 0;
            this.tabAvailable.Text = "已注册仓单";
            this.tabAvailable.UseVisualStyleBackColor = true;
            // 
            // dgvAvailable
            // 
            this.dgvAvailable.BtnMouseOverColor = System.Drawing.SystemColors.Control;
            this.dgvAvailable.DataSource = null;
            this.dgvAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAvailable.Location = new System.Drawing.Point(3, 3);
            this.dgvAvailable.Name = "dgvAvailable";
            this.dgvAvailable.NumPerPage = 10;
            this.dgvAvailable.Size = new System.Drawing.Size(744, 254);
            this.dgvAvailable.TabIndex = 0;
            // 
            // tabFinancingBill
            // 
            this.tabFinancingBill.Controls.Add(this.dgvFinancingBill);
            this.tabFinancingBill.Location = new System.Drawing.Point(0, 30);
            this.tabFinancingBill.Name = "tabFinancingBill";
            this.tabFinancingBill.Padding = new System.Windows.Forms.Padding(3);
            this.tabFinancingBill.Size = new System.Drawing.Size(750, 260);
            this.tabFinancingBill.TabIndex = 1;
            this.tabFinancingBill.Text = "融资仓单";
            this.tabFinancingBill.UseVisualStyleBackColor = true;
            // 
            // dgvFinancingBill
            // 
            this.dgvFinancingBill.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvFinancingBill.DataSource = null;
            this.dgvFinancingBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFinancingBill.Location = new System.Drawing.Point(3, 3);
            this.dgvFinancingBill.Name = "dgvFinancingBill";
            this.dgvFinancingBill.NumPerPage = 10;
            this.dgvFinancingBill.Size = new System.Drawing.Size(186, 64);
            this.dgvFinancingBill.TabIndex = 0;
            // 
            // tabSellBill
            // 
            this.tabSellBill.Controls.Add(this.dgvSellBill);
            this.tabSellBill.Location = new System.Drawing.Point(0, 30);
            this.tabSellBill.Name = "tabSellBill";
            this.tabSellBill.Padding = new System.Windows.Forms.Padding(3);
            this.tabSellBill.Size = new System.Drawing.Size(750, 260);
            this.tabSellBill.TabIndex = 2;
            this.tabSellBill.Text = "买仓单";
            this.tabSellBill.UseVisualStyleBackColor = true;
            // 
            // dgvSellBill
            // 
            this.dgvSellBill.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvSellBill.DataSource = null;
            this.dgvSellBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSellBill.Location = new System.Drawing.Point(3, 3);
            this.dgvSellBill.Name = "dgvSellBill";
            this.dgvSellBill.NumPerPage = 10;
            this.dgvSellBill.Size = new System.Drawing.Size(186, 64);
            this.dgvSellBill.TabIndex = 0;
            // 
            // tabDeliveryBill
            // 
            this.tabDeliveryBill.Controls.Add(this.dgvDeliveryBill);
            this.tabDeliveryBill.Location = new System.Drawing.Point(0, 30);
            this.tabDeliveryBill.Name = "tabDeliveryBill";
            this.tabDeliveryBill.Padding = new System.Windows.Forms.Padding(3);
            this.tabDeliveryBill.Size = new System.Drawing.Size(750, 260);
            this.tabDeliveryBill.TabIndex = 3;
            this.tabDeliveryBill.Text = "交收仓单";
            this.tabDeliveryBill.UseVisualStyleBackColor = true;
            // 
            // dgvDeliveryBill
            // 
            this.dgvDeliveryBill.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvDeliveryBill.DataSource = null;
            this.dgvDeliveryBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDeliveryBill.Location = new System.Drawing.Point(3, 3);
            this.dgvDeliveryBill.Name = "dgvDeliveryBill";
            this.dgvDeliveryBill.NumPerPage = 10;
            this.dgvDeliveryBill.Size = new System.Drawing.Size(186, 64);
            this.dgvDeliveryBill.TabIndex = 0;
            // 
            // tabFrozenBill
            // 
            this.tabFrozenBill.Controls.Add(this.dgvFrozenBill);
            this.tabFrozenBill.Location = new System.Drawing.Point(0, 30);
            this.tabFrozenBill.Name = "tabFrozenBill";
            this.tabFrozenBill.Padding = new System.Windows.Forms.Padding(3);
            this.tabFrozenBill.Size = new System.Drawing.Size(750, 260);
            this.tabFrozenBill.TabIndex = 4;
            this.tabFrozenBill.Text = "冻结仓单";
            this.tabFrozenBill.UseVisualStyleBackColor = true;
            // 
            // dgvFrozenBill
            // 
            this.dgvFrozenBill.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvFrozenBill.DataSource = null;
            this.dgvFrozenBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFrozenBill.Location = new System.Drawing.Point(3, 3);
            this.dgvFrozenBill.Name = "dgvFrozenBill";
            this.dgvFrozenBill.NumPerPage = 10;
            this.dgvFrozenBill.Size = new System.Drawing.Size(186, 64);
            this.dgvFrozenBill.TabIndex = 0;
            // 
            // tabTrusteeshipBill
            // 
            this.tabTrusteeshipBill.Controls.Add(this.dgvTrusteeshipBill);
            this.tabTrusteeshipBill.Location = new System.Drawing.Point(0, 30);
            this.tabTrusteeshipBill.Name = "tabTrusteeshipBill";
            this.tabTrusteeshipBill.Padding = new System.Windows.Forms.Padding(3);
            this.tabTrusteeshipBill.Size = new System.Drawing.Size(750, 260);
            this.tabTrusteeshipBill.TabIndex = 5;
            this.tabTrusteeshipBill.Text = "托管申请仓单";
            this.tabTrusteeshipBill.UseVisualStyleBackColor = true;
            // 
            // dgvTrusteeshipBill
            // 
            this.dgvTrusteeshipBill.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvTrusteeshipBill.DataSource = null;
            this.dgvTrusteeshipBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTrusteeshipBill.Location = new System.Drawing.Point(3, 3);
            this.dgvTrusteeshipBill.Name = "dgvTrusteeshipBill";
            this.dgvTrusteeshipBill.NumPerPage = 10;
            this.dgvTrusteeshipBill.Size = new System.Drawing.Size(186, 64);
            this.dgvTrusteeshipBill.TabIndex = 0;
            // 
            // tabStorageBill
            // 
            this.tabStorageBill.Controls.Add(this.dgvIssueBill);
            this.tabStorageBill.Location = new System.Drawing.Point(0, 30);
            this.tabStorageBill.Name = "tabStorageBill";
            this.tabStorageBill.Padding = new System.Windows.Forms.Padding(3);
            this.tabStorageBill.Size = new System.Drawing.Size(750, 260);
            this.tabStorageBill.TabIndex = 6;
            this.tabStorageBill.Text = "发行入库仓单";
            this.tabStorageBill.UseVisualStyleBackColor = true;
            // 
            // dgvIssueBill
            // 
            this.dgvIssueBill.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvIssueBill.DataSource = null;
            this.dgvIssueBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIssueBill.Location = new System.Drawing.Point(3, 3);
            this.dgvIssueBill.Name = "dgvIssueBill";
            this.dgvIssueBill.NumPerPage = 10;
            this.dgvIssueBill.Size = new System.Drawing.Size(186, 64);
            this.dgvIssueBill.TabIndex = 0;
            // 
            // tabEFrozenBill
            // 
            this.tabEFrozenBill.Controls.Add(this.dgvEFrozenBill);
            this.tabEFrozenBill.Location = new System.Drawing.Point(0, 30);
            this.tabEFrozenBill.Name = "tabEFrozenBill";
            this.tabEFrozenBill.Size = new System.Drawing.Size(750, 260);
            this.tabEFrozenBill.TabIndex = 7;
            this.tabEFrozenBill.Text = "E冻结仓单";
            this.tabEFrozenBill.UseVisualStyleBackColor = true;
            // 
            // dgvEFrozenBill
            // 
            this.dgvEFrozenBill.BtnMouseOverColor = System.Drawing.Color.Black;
            this.dgvEFrozenBill.DataSource = null;
            this.dgvEFrozenBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEFrozenBill.Location = new System.Drawing.Point(0, 0);
            this.dgvEFrozenBill.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dgvEFrozenBill.Name = "dgvEFrozenBill";
            this.dgvEFrozenBill.NumPerPage = 10;
            this.dgvEFrozenBill.Size = new System.Drawing.Size(192, 70);
            this.dgvEFrozenBill.TabIndex = 8;
            // 
            // tabGageDeliveryBill
            // 
            this.tabGageDeliveryBill.Controls.Add(this.dgvGageDeliveryBill);
            this.tabGageDeliveryBill.Location = new System.Drawing.Point(0, 30);
            this.tabGageDeliveryBill.Name = "tabGageDeliveryBill";
            this.tabGageDeliveryBill.Size = new System.Drawing.Size(750, 260);
            this.tabGageDeliveryBill.TabIndex = 8;
            this.tabGageDeliveryBill.Text = "抵顶交收仓单";
            this.tabGageDeliveryBill.UseVisualStyleBackColor = true;
            // 
            // dgvGageDeliveryBill
            // 
            this.dgvGageDeliveryBill.BtnMouseOverColor = System.Drawing.Color.Blue;
            this.dgvGageDeliveryBill.DataSource = null;
            this.dgvGageDeliveryBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGageDeliveryBill.Location = new System.Drawing.Point(0, 0);
            this.dgvGageDeliveryBill.Name = "dgvGageDeliveryBill";
            this.dgvGageDeliveryBill.NumPerPage = 10;
            this.dgvGageDeliveryBill.Size = new System.Drawing.Size(192, 70);
            this.dgvGageDeliveryBill.TabIndex = 1;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnReset);
            this.pnlFilter.Controls.Add(this.btnQuery);
            this.pnlFilter.Controls.Add(this.txtBillID);
            this.pnlFilter.Controls.Add(this.labBillID);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(750, 45);
            this.pnlFilter.TabIndex = 8;
            // 
            // btnReset
            // 
            this.btnReset.Angle = 0;
            this.btnReset.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnReset.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnReset.BackgroundImage");
            this.btnReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
            this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnReset.FilletRadius = 2;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnReset.FlatAppearance.BorderSize = 0;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 243, 246);
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.IsSpecialBackColor = false;
            this.btnReset.Location = new System.Drawing.Point(284, 11);
            this.btnReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(58, 23);
            this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnReset.TabIndex = 141;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Angle = 2;
            this.btnQuery.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnQuery.BrushColorTop = System.Drawing.Color.Blue;
            this.btnQuery.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.FilletRadius = 2;
            this.btnQuery.IsSpecialBackColor = false;
            this.btnQuery.Location = new System.Drawing.Point(204, 11);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.Style = OwnDrawControl.ControlStyleEnum.Blue;
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "立即搜索";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtBillID
            // 
            this.txtBillID.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtBillID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillID.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
            this.txtBillID.Location = new System.Drawing.Point(66, 11);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(118, 21);
            this.txtBillID.TabIndex = 8;
            this.txtBillID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBillID_KeyPress);
            // 
            // labBillID
            // 
            this.labBillID.AutoSize = true;
            this.labBillID.Location = new System.Drawing.Point(8, 11);
            this.labBillID.Name = "labBillID";
            this.labBillID.Size = new System.Drawing.Size(53, 12);
            this.labBillID.TabIndex = 7;
            this.labBillID.Text = "仓单号：";
            this.labBillID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contextMenuStripEFrozenBill
            // 
            this.contextMenuStripEFrozenBill.Name = "contextMenuStripFrozenBill";
            this.contextMenuStripEFrozenBill.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStripGageDeliveryBill
            // 
            this.contextMenuStripGageDeliveryBill.Name = "contextMenuStripDeliveryBill";
            this.contextMenuStripGageDeliveryBill.Size = new System.Drawing.Size(61, 4);
            // 
            // RegisterBillQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabRegisterBill);
            this.Controls.Add(this.pnlFilter);
            this.Name = "RegisterBillQuery";
            this.Size = new System.Drawing.Size(750, 335);
            this.Load += new System.EventHandler(this.RegisterBillQuery_Load);
            this.tabRegisterBill.ResumeLayout(false);
            this.tabAvailable.ResumeLayout(false);
            this.tabFinancingBill.ResumeLayout(false);
            this.tabSellBill.ResumeLayout(false);
            this.tabDeliveryBill.ResumeLayout(false);
            this.tabFrozenBill.ResumeLayout(false);
            this.tabTrusteeshipBill.ResumeLayout(false);
            this.tabStorageBill.ResumeLayout(false);
            this.tabEFrozenBill.ResumeLayout(false);
            this.tabGageDeliveryBill.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
