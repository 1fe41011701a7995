namespace SaleTradeView
{
    partial class SaleTrade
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("SellCommodity");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("UnTradeOrderQuery");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("TradeOrderQuery");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("PendingQuery");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Revoked");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("HoldDetail");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("TradeDetailQuery");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("PendingTradeDetailQuery");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("CommodityInfo");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("SaleTrustplanQuery");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("SaleTrustApplyQuery");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("SaleCommodityQuery");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("SalePurchaseOrderQuery");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("SalePurchaseTradeQuery");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("SaleTrustplanOperator", new System.Windows.Forms.TreeNode[] {
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14});
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("ResaleCommodityQuery");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("ResaleApplyQuery");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("ResaleTradeQuery");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("SalePurchaseOperator", new System.Windows.Forms.TreeNode[] {
            treeNode16,
            treeNode17,
            treeNode18});
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("SaleRatioAssignQuery");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("SaleRatioTradeQuery");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("RatioAssign", new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21});
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("SalePecAssignQuery");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("SalePecTradeQuery");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("PecAssign", new System.Windows.Forms.TreeNode[] {
            treeNode23,
            treeNode24});
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("SaleDeliveryQuery");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("SaleTransferQuery");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("SaleDeliveryOperator", new System.Windows.Forms.TreeNode[] {
            treeNode26,
            treeNode27});
            this.HQRefresh = new System.Windows.Forms.Timer(this.components);
            this.SysTimeRefresh = new System.Windows.Forms.Timer(this.components);
            this.firmSumInfoQueryRefresh = new System.Windows.Forms.Timer(this.components);
            this.splitTree = new System.Windows.Forms.SplitContainer();
            this.tabControl = new OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx();
            this.tabPageTrade = new System.Windows.Forms.TabPage();
            this.treeView = new OwnDrawControl.Zenvovel.Control.MyTreeView.MyTreeView();
            this.tabPageOperate = new System.Windows.Forms.TabPage();
            this.trvOperation = new OwnDrawControl.Zenvovel.Control.MyTreeView.MyTreeView();
            this.pnlDataQuery = new System.Windows.Forms.Panel();
            this.pnlFirmInfo = new System.Windows.Forms.Panel();
            this.btnSet = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.btnRefresh = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
            this.lbcyszValue = new System.Windows.Forms.Label();
            this.lbcysz = new System.Windows.Forms.Label();
            this.lbcyykValue = new System.Windows.Forms.Label();
            this.lbcyyk = new System.Windows.Forms.Label();
            this.lbzzjValue = new System.Windows.Forms.Label();
            this.lbzzj = new System.Windows.Forms.Label();
            this.lbkqzjValue = new System.Windows.Forms.Label();
            this.lbkqzj = new System.Windows.Forms.Label();
            this.lbkyzjValue = new System.Windows.Forms.Label();
            this.lbkyzj = new System.Windows.Forms.Label();
            this.lbUserIDValue = new System.Windows.Forms.Label();
            this.lbUserID = new System.Windows.Forms.Label();
            this.splitTree.Panel1.SuspendLayout();
            this.splitTree.Panel2.SuspendLayout();
            this.splitTree.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageTrade.SuspendLayout();
            this.tabPageOperate.SuspendLayout();
            this.pnlFirmInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // HQRefresh
            // 
            this.HQRefresh.Interval = 1000;
            this.HQRefresh.Tick += new System.EventHandler(this.HQRefresh_Tick);
            // 
            // SysTimeRefresh
            // 
            this.SysTimeRefresh.Tick += new System.EventHandler(this.SysTimeRefresh_Tick);
            // 
            // firmSumInfoQueryRefresh
            // 
            this.firmSumInfoQueryRefresh.Interval = 10000;
            this.firmSumInfoQueryRefresh.Tick += new System.EventHandler(this.firmSumInfoQueryRefresh_Tick);
            // 
            // splitTree
            // 
            this.splitTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTree.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitTree.IsSplitterFixed = true;
            this.splitTree.Location = new System.Drawing.Point(0, 30);
            this.splitTree.Name = "splitTree";
            // 
            // splitTree.Panel1
            // 
            this.splitTree.Panel1.Controls.Add(this.tabControl);
            // 
            // splitTree.Panel2
            // 
            this.splitTree.Panel2.Controls.Add(this.pnlDataQuery);
            this.splitTree.Size = new System.Drawing.Size(1284, 240);
            this.splitTree.SplitterDistance = 150;
            this.splitTree.SplitterWidth = 2;
            this.splitTree.TabIndex = 7;
            // 
            // tabControl
            // 
            this.tabControl.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tabControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tabControl.Controls.Add(this.tabPageTrade);
            this.tabControl.Controls.Add(this.tabPageOperate);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderBackGroundImage = null;
            this.tabControl.IsCloseEnable = false;
            this.tabControl.IsRender = false;
            this.tabControl.ItemSize = new System.Drawing.Size(150, 30);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.MinTabCount = 2;
            this.tabControl.Name = "tabControl";
            this.tabControl.Radius = 12;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectImage = null;
            this.tabControl.Size = new System.Drawing.Size(150, 240);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.SlopeDis = ((short)(0));
            this.tabControl.Style = OwnDrawControl.Zenvovel.Control.MyTabControl.StyleEnum.Rectangle;
            this.tabControl.TabHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(242)))));
            this.tabControl.TabHeaderForeColor = System.Drawing.Color.Black;
            this.tabControl.TabHeaderSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(165)))), ((int)(((byte)(254)))));
            this.tabControl.TabHeaderSelectedForeColor = System.Drawing.Color.White;
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPagePadding = new System.Windows.Forms.Padding(0);
            this.tabControl.TabSplit = 12;
            this.tabControl.TabTitleSplitColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageTrade
            // 
            this.tabPageTrade.Controls.Add(this.treeView);
            this.tabPageTrade.Location = new System.Drawing.Point(0, 30);
            this.tabPageTrade.Name = "tabPageTrade";
            this.tabPageTrade.Size = new System.Drawing.Size(150, 210);
            this.tabPageTrade.TabIndex = 0;
            this.tabPageTrade.Text = "交易";
            // 
            // treeView
            // 
            this.treeView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.ForeColor = System.Drawing.Color.White;
            this.treeView.Indent = 20;
            this.treeView.ItemHeight = 20;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.NodeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(103)))), ((int)(((byte)(167)))));
            treeNode1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(103)))), ((int)(((byte)(167)))));
            treeNode1.Checked = true;
            treeNode1.Name = "SellCommodity";
            treeNode1.Text = "SellCommodity";
            treeNode2.Name = "UnTradeOrderQuery";
            treeNode2.Text = "UnTradeOrderQuery";
            treeNode3.Name = "TradeOrderQuery";
            treeNode3.Text = "TradeOrderQuery";
            treeNode4.Name = "PendingQuery";
            treeNode4.Text = "PendingQuery";
            treeNode5.Name = "Revoked";
            treeNode5.Text = "Revoked";
            treeNode6.Name = "HoldDetail";
            treeNode6.Text = "HoldDetail";
            treeNode7.Name = "TradeDetailQuery";
            treeNode7.Text = "TradeDetailQuery";
            treeNode8.Name = "PendingTradeDetailQuery";
            treeNode8.Text = "PendingTradeDetailQuery";
            treeNode9.Name = "CommodityInfo";
            treeNode9.Text = "CommodityInfo";
            this.treeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9});
            this.treeView.NodeSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(167)))));
            this.treeView.ShowLines = false;
            this.treeView.Size = new System.Drawing.Size(150, 210);
            this.treeView.TabIndex = 6;
            this.treeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            // 
            // tabPageOperate
            // 
            this.tabPageOperate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(243)))), ((int)(((byte)(246)))));
            this.tabPageOperate.Controls.Add(this.trvOperation);
            this.tabPageOperate.Location = new System.Drawing.Point(4, 34);
            this.tabPageOperate.Name = "tabPageOperate";
            this.tabPageOperate.Size = new System.Drawing.Size(142, 202);
            this.tabPageOperate.TabIndex = 1;
            this.tabPageOperate.Text = "提货";
            // 
            // trvOperation
            // 
            this.trvOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.trvOperation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trvOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvOperation.ForeColor = System.Drawing.Color.White;
            this.trvOperation.Indent = 20;
            this.trvOperation.ItemHeight = 20;
            this.trvOperation.Location = new System.Drawing.Point(0, 0);
            this.trvOperation.Name = "trvOperation";
            this.trvOperation.NodeBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(103)))), ((int)(((byte)(167)))));
            treeNode10.Name = "SaleTrustplanQuery";
            treeNode10.Text = "SaleTrustplanQuery";
            treeNode11.Name = "SaleTrustApplyQuery";
            treeNode11.Text = "SaleTrustApplyQuery";
            treeNode12.Name = "SaleCommodityQuery";
            treeNode12.Text = "SaleCommodityQuery";
            treeNode13.Name = "SalePurchaseOrderQuery";
            treeNode13.Text = "SalePurchaseOrderQuery";
            treeNode14.Name = "SalePurchaseTradeQuery";
            treeNode14.Text = "SalePurchaseTradeQuery";
            treeNode15.Name = "SaleTrustplanOperator";
            treeNode15.Text = "SaleTrustplanOperator";
            treeNode16.Name = "ResaleCommodityQuery";
            treeNode16.Text = "ResaleCommodityQuery";
            treeNode17.Name = "ResaleApplyQuery";
            treeNode17.Text = "ResaleApplyQuery";
            treeNode18.Name = "ResaleTradeQuery";
            treeNode18.Text = "ResaleTradeQuery";
            treeNode19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(103)))), ((int)(((byte)(167)))));
            treeNode19.Name = "SalePurchaseOperator";
            treeNode19.Text = "SalePurchaseOperator";
            treeNode20.Name = "SaleRatioAssignQuery";
            treeNode20.Text = "SaleRatioAssignQuery";
            treeNode21.Name = "SaleRatioTradeQuery";
            treeNode21.Text = "SaleRatioTradeQuery";
            treeNode22.Name = "RatioAssign";
            treeNode22.Text = "RatioAssign";
            treeNode23.Name = "SalePecAssignQuery";
            treeNode23.Text = "SalePecAssignQuery";
            treeNode24.Name = "SalePecTradeQuery";
            treeNode24.Text = "SalePecTradeQuery";
            treeNode25.Name = "PecAssign";
            treeNode25.Text = "PecAssign";
            treeNode26.Name = "SaleDeliveryQuery";
            treeNode26.Text = "SaleDeliveryQuery";
            treeNode27.Name = "SaleTransferQuery";
            treeNode27.Text = "SaleTransferQuery";
            treeNode28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(103)))), ((int)(((byte)(167)))));
            treeNode28.Name = "SaleDeliveryOperator";
            treeNode28.Text = "SaleDeliveryOperator";
            this.trvOperation.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode19,
            treeNode22,
            treeNode25,
            treeNode28});
            this.trvOperation.NodeSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(167)))));
            this.trvOperation.ShowLines = false;
            this.trvOperation.Size = new System.Drawing.Size(142, 202);
            this.trvOperation.TabIndex = 0;
            this.trvOperation.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOperation_NodeMouseClick);
            // 
            // pnlDataQuery
            // 
            this.pnlDataQuery.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(31)))), ((int)(((byte)(81)))));
            this.pnlDataQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDataQuery.Location = new System.Drawing.Point(0, 0);
            this.pnlDataQuery.Name = "pnlDataQuery";
            this.pnlDataQuery.Padding = new System.Windows.Forms.Padding(1);
            this.pnlDataQuery.Size = new System.Drawing.Size(1132, 240);
            this.pnlDataQuery.TabIndex = 4;
            // 
            // pnlFirmInfo
            // 
            this.pnlFirmInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(62)))), ((int)(((byte)(123)))));
            this.pnlFirmInfo.Controls.Add(this.btnSet);
            this.pnlFirmInfo.Controls.Add(this.btnRefresh);
            this.pnlFirmInfo.Controls.Add(this.lbcyszValue);
            this.pnlFirmInfo.Controls.Add(this.lbcysz);
            this.pnlFirmInfo.Controls.Add(this.lbcyykValue);
            this.pnlFirmInfo.Controls.Add(this.lbcyyk);
            this.pnlFirmInfo.Controls.Add(this.lbzzjValue);
            this.pnlFirmInfo.Controls.Add(this.lbzzj);
            this.pnlFirmInfo.Controls.Add(this.lbkqzjValue);
            this.pnlFirmInfo.Controls.Add(this.lbkqzj);
            this.pnlFirmInfo.Controls.Add(this.lbkyzjValue);
            this.pnlFirmInfo.Controls.Add(this.lbkyzj);
            this.pnlFirmInfo.Controls.Add(this.lbUserIDValue);
            this.pnlFirmInfo.Controls.Add(this.lbUserID);
            this.pnlFirmInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFirmInfo.ForeColor = System.Drawing.Color.White;
            this.pnlFirmInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlFirmInfo.Name = "pnlFirmInfo";
            this.pnlFirmInfo.Size = new System.Drawing.Size(1284, 30);
            this.pnlFirmInfo.TabIndex = 6;
            // 
            // btnSet
            // 
            this.btnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSet.Angle = 0;
            this.btnSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSet.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnSet.BrushColorTop = System.Drawing.Color.Blue;
            this.btnSet.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnSet.FilletRadius = 2;
            this.btnSet.FlatAppearance.BorderSize = 0;
            this.btnSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSet.IsSpecialBackColor = false;
            this.btnSet.Location = new System.Drawing.Point(1208, 5);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(50, 19);
            this.btnSet.Style = OwnDrawControl.ControlStyleEnum.Fillet;
            this.btnSet.TabIndex = 16;
            this.btnSet.Text = "设 置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Angle = 0;
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefresh.BrushColorBottom = System.Drawing.Color.Empty;
            this.btnRefresh.BrushColorTop = System.Drawing.Color.Blue;
            this.btnRefresh.FilletBackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.FilletRadius = 2;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.IsSpecialBackColor = false;
            this.btnRefresh.Location = new System.Drawing.Point(1152, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 19);
            this.btnRefresh.Style = OwnDrawControl.ControlStyleEnum.Fillet;
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "刷 新";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lbcyszValue
            // 
            this.lbcyszValue.AutoSize = true;
            this.lbcyszValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbcyszValue.Location = new System.Drawing.Point(409, 0);
            this.lbcyszValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbcyszValue.Name = "lbcyszValue";
            this.lbcyszValue.Size = new System.Drawing.Size(11, 12);
            this.lbcyszValue.TabIndex = 8;
            this.lbcyszValue.Text = "0";
            this.lbcyszValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbcysz
            // 
            this.lbcysz.AutoSize = true;
            this.lbcysz.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbcysz.Location = new System.Drawing.Point(350, 0);
            this.lbcysz.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbcysz.Name = "lbcysz";
            this.lbcysz.Size = new System.Drawing.Size(59, 12);
            this.lbcysz.TabIndex = 7;
            this.lbcysz.Text = "存货价值:";
            this.lbcysz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbcyykValue
            // 
            this.lbcyykValue.AutoSize = true;
            this.lbcyykValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbcyykValue.Location = new System.Drawing.Point(339, 0);
            this.lbcyykValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbcyykValue.Name = "lbcyykValue";
            this.lbcyykValue.Size = new System.Drawing.Size(11, 12);
            this.lbcyykValue.TabIndex = 15;
            this.lbcyykValue.Text = "0";
            this.lbcyykValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbcyyk
            // 
            this.lbcyyk.AutoSize = true;
            this.lbcyyk.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbcyyk.Location = new System.Drawing.Point(280, 0);
            this.lbcyyk.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbcyyk.Name = "lbcyyk";
            this.lbcyyk.Size = new System.Drawing.Size(59, 12);
            this.lbcyyk.TabIndex = 14;
            this.lbcyyk.Text = "货值变化:";
            this.lbcyyk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbzzjValue
            // 
            this.lbzzjValue.AutoSize = true;
            this.lbzzjValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbzzjValue.Location = new System.Drawing.Point(269, 0);
            this.lbzzjValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbzzjValue.Name = "lbzzjValue";
            this.lbzzjValue.Size = new System.Drawing.Size(11, 12);
            this.lbzzjValue.TabIndex = 6;
            this.lbzzjValue.Text = "0";
            this.lbzzjValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbzzjValue.Visible = false;
            // 
            // lbzzj
            // 
            this.lbzzj.AutoSize = true;
            this.lbzzj.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbzzj.Location = new System.Drawing.Point(222, 0);
            this.lbzzj.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbzzj.Name = "lbzzj";
            this.lbzzj.Size = new System.Drawing.Size(47, 12);
            this.lbzzj.TabIndex = 9;
            this.lbzzj.Text = "总资金:";
            this.lbzzj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbzzj.Visible = false;
            // 
            // lbkqzjValue
            // 
            this.lbkqzjValue.AutoSize = true;
            this.lbkqzjValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbkqzjValue.Location = new System.Drawing.Point(211, 0);
            this.lbkqzjValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbkqzjValue.Name = "lbkqzjValue";
            this.lbkqzjValue.Size = new System.Drawing.Size(11, 12);
            this.lbkqzjValue.TabIndex = 2;
            this.lbkqzjValue.Text = "0";
            this.lbkqzjValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbkqzj
            // 
            this.lbkqzj.AutoSize = true;
            this.lbkqzj.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbkqzj.Location = new System.Drawing.Point(140, 0);
            this.lbkqzj.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbkqzj.Name = "lbkqzj";
            this.lbkqzj.Size = new System.Drawing.Size(71, 12);
            this.lbkqzj.TabIndex = 5;
            this.lbkqzj.Text = "可划出资金:";
            this.lbkqzj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbkyzjValue
            // 
            this.lbkyzjValue.AutoSize = true;
            this.lbkyzjValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbkyzjValue.Location = new System.Drawing.Point(129, 0);
            this.lbkyzjValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbkyzjValue.Name = "lbkyzjValue";
            this.lbkyzjValue.Size = new System.Drawing.Size(11, 12);
            this.lbkyzjValue.TabIndex = 4;
            this.lbkyzjValue.Text = "0";
            this.lbkyzjValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbkyzj
            // 
            this.lbkyzj.AutoSize = true;
            this.lbkyzj.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbkyzj.Location = new System.Drawing.Point(70, 0);
            this.lbkyzj.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbkyzj.Name = "lbkyzj";
            this.lbkyzj.Size = new System.Drawing.Size(59, 12);
            this.lbkyzj.TabIndex = 3;
            this.lbkyzj.Text = "可用资金:";
            this.lbkyzj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUserIDValue
            // 
            this.lbUserIDValue.AutoSize = true;
            this.lbUserIDValue.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbUserIDValue.Location = new System.Drawing.Point(59, 0);
            this.lbUserIDValue.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.lbUserIDValue.Name = "lbUserIDValue";
            this.lbUserIDValue.Size = new System.Drawing.Size(11, 12);
            this.lbUserIDValue.TabIndex = 13;
            this.lbUserIDValue.Text = "-";
            this.lbUserIDValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUserID
            // 
            this.lbUserID.AutoSize = true;
            this.lbUserID.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbUserID.Location = new System.Drawing.Point(0, 0);
            this.lbUserID.Name = "lbUserID";
            this.lbUserID.Size = new System.Drawing.Size(59, 12);
            this.lbUserID.TabIndex = 12;
            this.lbUserID.Text = "登录账号:";
            this.lbUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SaleTrade
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1284, 270);
            this.Controls.Add(this.splitTree);
            this.Controls.Add(this.pnlFirmInfo);
            this.DoubleBuffered = true;
            this.Name = "SaleTrade";
            this.Text = "SaleTrade";
            this.Shown += new System.EventHandler(this.SaleTrade_Shown);
            this.splitTree.Panel1.ResumeLayout(false);
            this.splitTree.Panel2.ResumeLayout(false);
            this.splitTree.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageTrade.ResumeLayout(false);
            this.tabPageOperate.ResumeLayout(false);
            this.pnlFirmInfo.ResumeLayout(false);
            this.pnlFirmInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer HQRefresh;
        private System.Windows.Forms.Timer SysTimeRefresh;
        private System.Windows.Forms.Timer firmSumInfoQueryRefresh;
        private System.Windows.Forms.SplitContainer splitTree;
        private OwnDrawControl.Zenvovel.Control.MyTabControl.TabControlEx tabControl;
        private System.Windows.Forms.TabPage tabPageTrade;
        private OwnDrawControl.Zenvovel.Control.MyTreeView.MyTreeView treeView;
        private System.Windows.Forms.Panel pnlDataQuery;
        private System.Windows.Forms.Panel pnlFirmInfo;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnSet;
        private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnRefresh;
        private System.Windows.Forms.Label lbcyszValue;
        private System.Windows.Forms.Label lbcysz;
        private System.Windows.Forms.Label lbcyykValue;
        private System.Windows.Forms.Label lbcyyk;
        private System.Windows.Forms.Label lbzzjValue;
        private System.Windows.Forms.Label lbzzj;
        private System.Windows.Forms.Label lbkqzjValue;
        private System.Windows.Forms.Label lbkqzj;
        private System.Windows.Forms.Label lbkyzjValue;
        private System.Windows.Forms.Label lbkyzj;
        private System.Windows.Forms.Label lbUserIDValue;
        private System.Windows.Forms.Label lbUserID;
        private System.Windows.Forms.TabPage tabPageOperate;
        private OwnDrawControl.Zenvovel.Control.MyTreeView.MyTreeView trvOperation;
    }
}
