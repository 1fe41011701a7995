namespace OwnDrawControl.Zenvovel.Control.QuoteCard
{
    partial class QuoteCardHQ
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
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.pnlContent = new System.Windows.Forms.Panel();
            this.lbSell = new System.Windows.Forms.Label();
            this.lbSellLowPrice = new System.Windows.Forms.Label();
            this.lbBuy = new System.Windows.Forms.Label();
            this.lbSellLowPriceValue = new System.Windows.Forms.Label();
            this.lbBuyLowPrice = new System.Windows.Forms.Label();
            this.lbSellLowPriceCountValue = new System.Windows.Forms.Label();
            this.lbSellHighPrice = new System.Windows.Forms.Label();
            this.lbBuyHighPriceCountValue = new System.Windows.Forms.Label();
            this.lbSellLowPriceCount = new System.Windows.Forms.Label();
            this.lbSellHighPriceValue = new System.Windows.Forms.Label();
            this.lbBuyHighPriceCount = new System.Windows.Forms.Label();
            this.lbSellCount = new System.Windows.Forms.Label();
            this.lbBuyLowPriceValue = new System.Windows.Forms.Label();
            this.lbSellCountValue = new System.Windows.Forms.Label();
            this.lbBuyCount = new System.Windows.Forms.Label();
            this.lbBuyCountValue = new System.Windows.Forms.Label();
            this.lbBuyHighPrice = new System.Windows.Forms.Label();
            this.lbBuyHighPriceValue = new System.Windows.Forms.Label();
            this.pnlBuy = new System.Windows.Forms.Panel();
            this.pnlSell = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lbName = new System.Windows.Forms.Label();
            this.picPopHQ = new System.Windows.Forms.PictureBox();
            this.picDetail = new System.Windows.Forms.PictureBox();
            this.picAdd = new System.Windows.Forms.PictureBox();
            this.pnlContent.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPopHQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.lbSell);
            this.pnlContent.Controls.Add(this.lbSellLowPrice);
            this.pnlContent.Controls.Add(this.lbBuy);
            this.pnlContent.Controls.Add(this.lbSellLowPriceValue);
            this.pnlContent.Controls.Add(this.lbBuyLowPrice);
            this.pnlContent.Controls.Add(this.lbSellLowPriceCountValue);
            this.pnlContent.Controls.Add(this.lbSellHighPrice);
            this.pnlContent.Controls.Add(this.lbBuyHighPriceCountValue);
            this.pnlContent.Controls.Add(this.lbSellLowPriceCount);
            this.pnlContent.Controls.Add(this.lbSellHighPriceValue);
            this.pnlContent.Controls.Add(this.lbBuyHighPriceCount);
            this.pnlContent.Controls.Add(this.lbSellCount);
            this.pnlContent.Controls.Add(this.lbBuyLowPriceValue);
            this.pnlContent.Controls.Add(this.lbSellCountValue);
            this.pnlContent.Controls.Add(this.lbBuyCount);
            this.pnlContent.Controls.Add(this.lbBuyCountValue);
            this.pnlContent.Controls.Add(this.lbBuyHighPrice);
            this.pnlContent.Controls.Add(this.lbBuyHighPriceValue);
            this.pnlContent.Controls.Add(this.pnlBuy);
            this.pnlContent.Controls.Add(this.pnlSell);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 37);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(305, 135);
            this.pnlContent.TabIndex = 5;
            this.pnlContent.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.pnlContent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.pnlContent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.pnlContent.MouseLeave += new System.EventHandler(this.pnlContent_MouseLeave);
            this.pnlContent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbSell
            // 
            this.lbSell.AutoSize = true;
            this.lbSell.BackColor = System.Drawing.Color.Transparent;
            this.lbSell.Location = new System.Drawing.Point(40, 6);
            this.lbSell.Name = "lbSell";
            this.lbSell.Size = new System.Drawing.Size(41, 12);
            this.lbSell.TabIndex = 7;
            this.lbSell.Text = "卖挂单";
            this.lbSell.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbSell.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbSell.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbSell.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbSellLowPrice
            // 
            this.lbSellLowPrice.AutoSize = true;
            this.lbSellLowPrice.BackColor = System.Drawing.Color.Transparent;
            this.lbSellLowPrice.Location = new System.Drawing.Point(28, 53);
            this.lbSellLowPrice.Name = "lbSellLowPrice";
            this.lbSellLowPrice.Size = new System.Drawing.Size(65, 12);
            this.lbSellLowPrice.TabIndex = 0;
            this.lbSellLowPrice.Text = "最低报价：";
            this.lbSellLowPrice.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbSellLowPrice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbSellLowPrice.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbSellLowPrice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbBuy
            // 
            this.lbBuy.AutoSize = true;
            this.lbBuy.BackColor = System.Drawing.Color.Transparent;
            this.lbBuy.Location = new System.Drawing.Point(219, 6);
            this.lbBuy.Name = "lbBuy";
            this.lbBuy.Size = new System.Drawing.Size(41, 12);
            this.lbBuy.TabIndex = 7;
            this.lbBuy.Text = "买挂单";
            this.lbBuy.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbBuy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbBuy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbBuy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbSellLowPriceValue
            // 
            this.lbSellLowPriceValue.AutoSize = true;
            this.lbSellLowPriceValue.BackColor = System.Drawing.Color.Transparent;
            this.lbSellLowPriceValue.Location = new System.Drawing.Point(99, 53);
            this.lbSellLowPriceValue.Name = "lbSellLowPriceValue";
            this.lbSellLowPriceValue.Size = new System.Drawing.Size(17, 12);
            this.lbSellLowPriceValue.TabIndex = 0;
            this.lbSellLowPriceValue.Text = "--";
            this.lbSellLowPriceValue.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbSellLowPriceValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbSellLowPriceValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbSellLowPriceValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbBuyLowPrice
            // 
            this.lbBuyLowPrice.AutoSize = true;
            this.lbBuyLowPrice.BackColor = System.Drawing.Color.Transparent;
            this.lbBuyLowPrice.Location = new System.Drawing.Point(183, 53);
            this.lbBuyLowPrice.Name = "lbBuyLowPrice";
            this.lbBuyLowPrice.Size = new System.Drawing.Size(65, 12);
            this.lbBuyLowPrice.TabIndex = 3;
            this.lbBuyLowPrice.Text = "最低报价：";
            this.lbBuyLowPrice.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbBuyLowPrice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbBuyLowPrice.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbBuyLowPrice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbSellLowPriceCountValue
            // 
            this.lbSellLowPriceCountValue.AutoSize = true;
            this.lbSellLowPriceCountValue.Location = new System.Drawing.Point(99, 28);
            this.lbSellLowPriceCountValue.Name = "lbSellLowPriceCountValue";
            this.lbSellLowPriceCountValue.Size = new System.Drawing.Size(17, 12);
            this.lbSellLowPriceCountValue.TabIndex = 8;
            this.lbSellLowPriceCountValue.Text = "--";
            this.lbSellLowPriceCountValue.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbSellLowPriceCountValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbSellLowPriceCountValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbSellLowPriceCountValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbSellHighPrice
            // 
            this.lbSellHighPrice.AutoSize = true;
            this.lbSellHighPrice.BackColor = System.Drawing.Color.Transparent;
            this.lbSellHighPrice.Location = new System.Drawing.Point(28, 75);
            this.lbSellHighPrice.Name = "lbSellHighPrice";
            this.lbSellHighPrice.Size = new System.Drawing.Size(65, 12);
            this.lbSellHighPrice.TabIndex = 0;
            this.lbSellHighPrice.Text = "最高报价：";
            this.lbSellHighPrice.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbSellHighPrice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbSellHighPrice.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbSellHighPrice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbBuyHighPriceCountValue
            // 
            this.lbBuyHighPriceCountValue.AutoSize = true;
            this.lbBuyHighPriceCountValue.Location = new System.Drawing.Point(254, 28);
            this.lbBuyHighPriceCountValue.Name = "lbBuyHighPriceCountValue";
            this.lbBuyHighPriceCountValue.Size = new System.Drawing.Size(17, 12);
            this.lbBuyHighPriceCountValue.TabIndex = 8;
            this.lbBuyHighPriceCountValue.Text = "--";
            this.lbBuyHighPriceCountValue.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbBuyHighPriceCountValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbBuyHighPriceCountValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbBuyHighPriceCountValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbSellLowPriceCount
            // 
            this.lbSellLowPriceCount.AutoSize = true;
            this.lbSellLowPriceCount.Location = new System.Drawing.Point(28, 28);
            this.lbSellLowPriceCount.Name = "lbSellLowPriceCount";
            this.lbSellLowPriceCount.Size = new System.Drawing.Size(77, 12);
            this.lbSellLowPriceCount.TabIndex = 8;
            this.lbSellLowPriceCount.Text = "最低报价量：";
            this.lbSellLowPriceCount.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbSellLowPriceCount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbSellLowPriceCount.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbSellLowPriceCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbSellHighPriceValue
            // 
            this.lbSellHighPriceValue.AutoSize = true;
            this.lbSellHighPriceValue.BackColor = System.Drawing.Color.Transparent;
            this.lbSellHighPriceValue.Location = new System.Drawing.Point(99, 75);
            this.lbSellHighPriceValue.Name = "lbSellHighPriceValue";
            this.lbSellHighPriceValue.Size = new System.Drawing.Size(17, 12);
            this.lbSellHighPriceValue.TabIndex = 0;
            this.lbSellHighPriceValue.Text = "--";
            this.lbSellHighPriceValue.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbSellHighPriceValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbSellHighPriceValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbSellHighPriceValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbBuyHighPriceCount
            // 
            this.lbBuyHighPriceCount.AutoSize = true;
            this.lbBuyHighPriceCount.Location = new System.Drawing.Point(183, 28);
            this.lbBuyHighPriceCount.Name = "lbBuyHighPriceCount";
            this.lbBuyHighPriceCount.Size = new System.Drawing.Size(77, 12);
            this.lbBuyHighPriceCount.TabIndex = 8;
            this.lbBuyHighPriceCount.Text = "最高报价量：";
            this.lbBuyHighPriceCount.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbBuyHighPriceCount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbBuyHighPriceCount.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbBuyHighPriceCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbSellCount
            // 
            this.lbSellCount.AutoSize = true;
            this.lbSellCount.BackColor = System.Drawing.Color.Transparent;
            this.lbSellCount.Location = new System.Drawing.Point(28, 99);
            this.lbSellCount.Name = "lbSellCount";
            this.lbSellCount.Size = new System.Drawing.Size(53, 12);
            this.lbSellCount.TabIndex = 0;
            this.lbSellCount.Text = "挂单量：";
            this.lbSellCount.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbSellCount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbSellCount.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbSellCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbBuyLowPriceValue
            // 
            this.lbBuyLowPriceValue.AutoSize = true;
            this.lbBuyLowPriceValue.BackColor = System.Drawing.Color.Transparent;
            this.lbBuyLowPriceValue.Location = new System.Drawing.Point(254, 53);
            this.lbBuyLowPriceValue.Name = "lbBuyLowPriceValue";
            this.lbBuyLowPriceValue.Size = new System.Drawing.Size(17, 12);
            this.lbBuyLowPriceValue.TabIndex = 2;
            this.lbBuyLowPriceValue.Text = "--";
            this.lbBuyLowPriceValue.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbBuyLowPriceValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbBuyLowPriceValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbBuyLowPriceValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbSellCountValue
            // 
            this.lbSellCountValue.AutoSize = true;
            this.lbSellCountValue.BackColor = System.Drawing.Color.Transparent;
            this.lbSellCountValue.Location = new System.Drawing.Point(99, 99);
            this.lbSellCountValue.Name = "lbSellCountValue";
            this.lbSellCountValue.Size = new System.Drawing.Size(17, 12);
            this.lbSellCountValue.TabIndex = 0;
            this.lbSellCountValue.Text = "--";
            this.lbSellCountValue.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbSellCountValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbSellCountValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbSellCountValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbBuyCount
            // 
            this.lbBuyCount.AutoSize = true;
            this.lbBuyCount.BackColor = System.Drawing.Color.Transparent;
            this.lbBuyCount.Location = new System.Drawing.Point(183, 99);
            this.lbBuyCount.Name = "lbBuyCount";
            this.lbBuyCount.Size = new System.Drawing.Size(53, 12);
            this.lbBuyCount.TabIndex = 5;
            this.lbBuyCount.Text = "挂单量：";
            this.lbBuyCount.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbBuyCount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbBuyCount.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbBuyCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbBuyCountValue
            // 
            this.lbBuyCountValue.AutoSize = true;
            this.lbBuyCountValue.BackColor = System.Drawing.Color.Transparent;
            this.lbBuyCountValue.Location = new System.Drawing.Point(254, 99);
            this.lbBuyCountValue.Name = "lbBuyCountValue";
            this.lbBuyCountValue.Size = new System.Drawing.Size(17, 12);
            this.lbBuyCountValue.TabIndex = 4;
            this.lbBuyCountValue.Text = "--";
            this.lbBuyCountValue.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbBuyCountValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbBuyCountValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbBuyCountValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbBuyHighPrice
            // 
            this.lbBuyHighPrice.AutoSize = true;
            this.lbBuyHighPrice.BackColor = System.Drawing.Color.Transparent;
            this.lbBuyHighPrice.Location = new System.Drawing.Point(183, 75);
            this.lbBuyHighPrice.Name = "lbBuyHighPrice";
            this.lbBuyHighPrice.Size = new System.Drawing.Size(65, 12);
            this.lbBuyHighPrice.TabIndex = 1;
            this.lbBuyHighPrice.Text = "最高报价：";
            this.lbBuyHighPrice.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbBuyHighPrice.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbBuyHighPrice.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbBuyHighPrice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // lbBuyHighPriceValue
            // 
            this.lbBuyHighPriceValue.AutoSize = true;
            this.lbBuyHighPriceValue.BackColor = System.Drawing.Color.Transparent;
            this.lbBuyHighPriceValue.Location = new System.Drawing.Point(254, 75);
            this.lbBuyHighPriceValue.Name = "lbBuyHighPriceValue";
            this.lbBuyHighPriceValue.Size = new System.Drawing.Size(17, 12);
            this.lbBuyHighPriceValue.TabIndex = 6;
            this.lbBuyHighPriceValue.Text = "--";
            this.lbBuyHighPriceValue.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.lbBuyHighPriceValue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.lbBuyHighPriceValue.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.lbBuyHighPriceValue.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // pnlBuy
            // 
            this.pnlBuy.BackColor = System.Drawing.Color.Transparent;
            this.pnlBuy.Location = new System.Drawing.Point(170, 6);
            this.pnlBuy.Name = "pnlBuy";
            this.pnlBuy.Size = new System.Drawing.Size(123, 121);
            this.pnlBuy.TabIndex = 10;
            this.pnlBuy.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.pnlBuy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.pnlBuy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.pnlBuy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // pnlSell
            // 
            this.pnlSell.BackColor = System.Drawing.Color.Transparent;
            this.pnlSell.Location = new System.Drawing.Point(17, 3);
            this.pnlSell.Name = "pnlSell";
            this.pnlSell.Size = new System.Drawing.Size(128, 118);
            this.pnlSell.TabIndex = 9;
            this.pnlSell.Click += new System.EventHandler(this.QuoteCardContent_Click);
            this.pnlSell.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseClick);
            this.pnlSell.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlBuy_MouseDoubleClick);
            this.pnlSell.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbBuyHighPriceCountValue_MouseMove);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lbName);
            this.pnlTop.Controls.Add(this.picPopHQ);
            this.pnlTop.Controls.Add(this.picDetail);
            this.pnlTop.Controls.Add(this.picAdd);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Padding = new System.Windows.Forms.Padding(3);
            this.pnlTop.Size = new System.Drawing.Size(305, 37);
            this.pnlTop.TabIndex = 4;
            // 
            // lbName
            // 
            this.lbName.BackColor = System.Drawing.Color.Transparent;
            this.lbName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbName.Location = new System.Drawing.Point(3, 3);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(203, 31);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "--";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbName.Click += new System.EventHandler(this.QuoteCardContent_Click);
            // 
            // picPopHQ
            // 
            this.picPopHQ.BackColor = System.Drawing.Color.Transparent;
            this.picPopHQ.Dock = System.Windows.Forms.DockStyle.Right;
            this.picPopHQ.Location = new System.Drawing.Point(206, 3);
            this.picPopHQ.Name = "picPopHQ";
            this.picPopHQ.Size = new System.Drawing.Size(32, 31);
            this.picPopHQ.TabIndex = 3;
            this.picPopHQ.TabStop = false;
            this.picPopHQ.Click += new System.EventHandler(this.picPopHQ_Click);
            this.picPopHQ.MouseEnter += new System.EventHandler(this.picPopHQ_MouseEnter);
            this.picPopHQ.MouseLeave += new System.EventHandler(this.picPopHQ_MouseLeave);
            // 
            // picDetail
            // 
            this.picDetail.BackColor = System.Drawing.Color.Transparent;
            this.picDetail.Dock = System.Windows.Forms.DockStyle.Right;
            this.picDetail.Location = new System.Drawing.Point(238, 3);
            this.picDetail.Name = "picDetail";
            this.picDetail.Size = new System.Drawing.Size(32, 31);
            this.picDetail.TabIndex = 2;
            this.picDetail.TabStop = false;
            this.picDetail.Click += new System.EventHandler(this.picDetail_Click);
            this.picDetail.MouseEnter += new System.EventHandler(this.picDetail_MouseEnter);
            this.picDetail.MouseLeave += new System.EventHandler(this.picDetail_MouseLeave);
            // 
            // picAdd
            // 
            this.picAdd.BackColor = System.Drawing.Color.Transparent;
            this.picAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.picAdd.Location = new System.Drawing.Point(270, 3);
            this.picAdd.Name = "picAdd";
            this.picAdd.Size = new System.Drawing.Size(32, 31);
            this.picAdd.TabIndex = 1;
            this.picAdd.TabStop = false;
            this.picAdd.Click += new System.EventHandler(this.picAdd_Click);
            this.picAdd.MouseEnter += new System.EventHandler(this.picAdd_MouseEnter);
            this.picAdd.MouseLeave += new System.EventHandler(this.picAdd_MouseLeave);
            // 
            // QuoteCardHQ
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlContent);
            this.Controls.Add(this.pnlTop);
            this.Name = "QuoteCardHQ";
            this.Size = new System.Drawing.Size(305, 172);
            this.pnlContent.ResumeLayout(false);
            this.pnlContent.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPopHQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.Label lbSellCountValue;
        private System.Windows.Forms.Label lbSellCount;
        private System.Windows.Forms.Label lbSellHighPriceValue;
        private System.Windows.Forms.Label lbSellHighPrice;
        private System.Windows.Forms.Label lbSellLowPriceValue;
        private System.Windows.Forms.Label lbSellLowPrice;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.PictureBox picAdd;
        public System.Windows.Forms.Label lbBuyCountValue;
        public System.Windows.Forms.Label lbBuyCount;
        public System.Windows.Forms.Label lbBuyHighPriceValue;
        public System.Windows.Forms.Label lbBuyHighPrice;
        public System.Windows.Forms.Label lbBuyLowPriceValue;
        public System.Windows.Forms.Label lbBuyLowPrice;
        public System.Windows.Forms.Label lbBuy;
        public System.Windows.Forms.Label lbSell;
        public System.Windows.Forms.Label lbBuyHighPriceCountValue;
        public System.Windows.Forms.Label lbBuyHighPriceCount;
        public System.Windows.Forms.Label lbSellLowPriceCountValue;
        public System.Windows.Forms.Label lbSellLowPriceCount;
        public System.Windows.Forms.PictureBox picDetail;
        private System.Windows.Forms.Panel pnlSell;
        private System.Windows.Forms.Panel pnlBuy;
        public System.Windows.Forms.PictureBox picPopHQ;
    }
}
