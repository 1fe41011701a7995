/*
 * Shows one commodity's quote as a card: a top bar with the name and three image buttons, and a
 * content area with sell and buy prices, quantities and their captions. Each public property
 * stores its value and pushes it straight onto the matching designer label or picture box, so
 * nothing is painted by hand. The location properties place a caption label, then measure its text
 * to set the X and centred Y of its value label. Mouse moves and double clicks over the content
 * are tested against two rectangles, one per side, held in x1..x4 and y1..y2 and rescaled by
 * ScaleX and ScaleY. Clicks are passed to the host through public delegate fields, each called
 * with this card.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.QuoteCard
{
    public partial class QuoteCardHQ : UserControl
    {
        #region member..
        /// <summary>
        /// 顶部信息的高度
        /// </summary>
        private int topHeight = 30;
        /// <summary>
        /// 顶部的Padding值
        /// </summary>
        private Padding topPad = new Padding(2);
        /// <summary>
        /// 顶部的背景颜色
        /// </summary>
        private Color topBackColor = Color.White;
        /// <summary>
        /// 顶部的前景颜色
        /// </summary>
        private Color topForeColor = Color.Black;
        /// <summary>
        /// 右上角的状态
        /// </summary>
        private short topRightState = 0;
        /// <summary>
        /// 顶部标签的字体
        /// </summary>
        private Font nameFont = new System.Drawing.Font("宋体", 10F);
        /// <summary>
        /// 顶部商品名称
        /// </summary>
        private string commodityName = "--";
        /// <summary>
        /// 卖出最低报价
        /// </summary>
        private string sellLowPrice = "--";
        /// <summary>
        /// 买入最低报价
        /// </summary>
        private string buyLowPrice = "--";
        /// <summary>
        /// 卖出最高报价
        /// </summary>
        private string sellHighPrice = "--";
        /// <summary>
        /// 买入最高报价
        /// </summary>
        private string buyHighPrice = "--";
        /// <summary>
        /// 买入挂牌量
        /// </summary>
        private string buyCount = "--";
        /// <summary>
        /// 卖出挂牌量
        /// </summary>
        private string sellCount = "--";
        /// <summary>
        /// 买入最高报价量
        /// </summary>
        private string buyHighPriceCount = "--";
        /// <summary>
        /// 卖出最低报价量
        /// </summary>
        private string sellLowPriceCount = "--";
        /// <summary>
        /// 卖出最低报价的位置
        /// </summary>
        private Point sellLowPriceLocation;
        /// <summary>
        /// 买入最低报价的位置
        /// </summary>
        private Point buyLowPriceLocation;
        /// <summary>
        /// 卖出最高报价的位置
        /// </summary>
        private Point sellHighPriceLocation;
        /// <summary>
        /// 买入最高报价的位置
        /// </summary>
        private Point buyHighPriceLocation;
        /// <summary>
        /// 卖出挂牌量的位置
        /// </summary>
        private Point sellCountLocation;
        /// <summary>
        /// 买入挂牌量的位置
        /// </summary>
        private Point buyCountLocation;
        /// <summary>
        /// 买入最高报价量的位置
        /// </summary>
        private Point buyHighPriceCountLocation;
        /// <summary>
        /// 卖出最低报价量的位置
        /// </summary>
        private Point sellLowPriceCountLocation;
        /// <summary>
        /// 最低报价的字体
        /// </summary>
        private Font lowPriceFont = new System.Drawing.Font("宋体", 10F);
        /// <summary>
        /// 最高报价的字体
        /// </summary>
        private Font highPriceFont = new System.Drawing.Font("宋体", 10F);
        /// <summary>
        /// 挂牌量的字体
        /// </summary>
        private Font countFont = new System.Drawing.Font("宋体", 10F);
        /// <summary>
        /// 最低（最高）报价量的字体
        /// </summary>
        private Font priceCountFont = new System.Drawing.Font("宋体", 10F);
        /// <summary>
        /// 最低报价的前景色
        /// </summary>
        private Color lowPriceColor = Color.Red;
        /// <summary>
        /// 最高报价的前景色
        /// </summary>
        private Color highPriceColor = System.Drawing.Color.Green;
        /// <summary>
        /// 右上角的背景图
        /// </summary>
        private Image topLeftBackgroundImage = null;
        /// <summary>
        /// 右上角鼠标进入的背景图
        /// </summary>
        private Image topLeftMouseMoveImage = null;
        /// <summary>
        /// 右上角的商品详情背景图
        /// </summary>
        private Image topLeftDetailBackgroundImage = null;
        /// <summary>
        /// 右上角鼠标进入的商品详情背景图
        /// </summary>
        private Image topLeftDetailMouseMoveImage = null;
        /// <summary>
        /// 右上角的查询历史数据背景图
        /// </summary>
        private Image topLeftPopHQBackgroundImage = null;
        /// <summary>
        /// 右上角鼠标进入的查询历史数据背景图
        /// </summary>
        private Image topLeftPopHQMouseMoveImage = null;
        /// <summary>
        /// 是否显示查询历史价格按钮
        /// </summary>
        private bool isShowPopHQ = true;
        /// <summary>
        /// 鼠标进入买入界面时展示的背景图（支持买卖）
        /// </summary>
        private Image buyMouseMoveImage = null;
        /// <summary>
        /// 鼠标进入卖出界面时展示的背景图（支持买卖）
        /// </summary>
        private Image sellMouseMoveImage = null;
        /// <summary>
        /// 鼠标进入卖出界面时展示的背景图
        /// </summary>
        private Image sellPnlMouseMoveImage = null;
        /// <summary>
        /// 默认展示的背景图
        /// </summary>
        private Image startBackImage = null;
        /// <summary>
        /// When false, mouse moves over the content always give selection 1, double clicks raise
        /// commodityDoubleClick wherever they land, and ScaleY hides pnlSell.
        /// </summary>
        public bool IsBuyEnable = false;
        /// <summary>
        /// 商品代码
        /// </summary>
        public string CommodityID = "--";


        //鼠标进入的区域，默认上边买入区域的位置。

        private int x1 = 10;
        /// <summary>
        /// The left rectangle spans x1..x2 and the right one x3..x4, both between y1 and y2, in
        /// pnlContent client coordinates; with the defaults they are 155 and 154 pixels wide with a
        /// 10 pixel gap between them.
        /// </summary>
        private int x2 = 165;
        private int x3 = 175;
        private int x4 = 329;
        /// <summary>
        /// Both Y bounds are shared by the two rectangles; ScaleY multiplies them in place.
        /// </summary>
        private int y1 = 10;
        private int y2 = 130;

        /// <summary>
        /// Starts at -1 until the first mouse move; afterwards 1 means the right rectangle (or the
        /// whole content when IsBuyEnable is false), 2 the left rectangle, and 3 outside both or
        /// after the mouse leaves pnlContent.
        /// </summary>
        private short currentSelected = -1;

        //自适应系统的缩放比例。
        private double scaleX = 1;
        /// <summary>
        /// Both factors start at 1 and are only recorded here; the rectangle bounds are changed by
        /// the ScaleX and ScaleY setters.
        /// </summary>
        private double scaleY = 1;
        #endregion

        public QuoteCardHQ()
        {
            InitializeComponent();
            // Double buffering is turned on after the designer controls exist, which cuts flicker
            // when the background image is swapped.
            this.DoubleBuffered = true;
        }

        public override string ToString()
        {
            // Returns the same fixed text for every card, whatever commodity it shows.
            return "QuoteCardHQ";
        }

        /// <summary>
        /// 计算宽度
        /// </summary>
        /// <param name="str">字符</param>
        /// <param name="font">字体</param>
        /// <param name="graphic">图块</param>
        public static int CalculateWidth(string str, Font font, Graphics graphic)
        {
            // MeasureString returns a fractional width that the cast truncates, so a measured 64.8
            // becomes 64.
            SizeF f = graphic.MeasureString(str, font);
            int width = (int)f.Width;
            return width;
        }

        /// <summary>
        /// 计算label在挂单区域内垂直居中的Y值
        /// </summary>
        public static int CalculateY(System.Windows.Forms.Control control, int height)
        {
            // Moves up by half the height difference so a taller value label is centred on its
            // caption; a caption at Y 53 and 12 high with a 16 high value gives 53 - (16 - 12) / 2
            // = 51. A shorter value label gives a larger Y, and the integer division drops odd
            // half pixels.
            int y = control.Location.Y - (height - control.Height) / 2;
            return y;
        }

        [Browsable(true)]
        [Description("右上角的状态")]
        public short TopRightState
        {
            get { return this.topRightState; }
            set
            {
                this.topRightState = value;
              
            }
        }

        /// <summary>
        /// 计时器
        /// </summary>
        private System.Windows.Forms.Timer timer;

        /// <summary>
        /// 顶部的高度
        /// </summary>
        [Browsable(true)]
        [Description("顶部信息的高度")]
        public int TopHeight
        {
            get { return this.topHeight; }
            set
            {
                // The button width is computed from the current TopPad, so set TopPad first when
                // both change.
                this.topHeight = value;
                this.pnlTop.Height = this.topHeight;
                // The three image buttons are made square to the inner height of the bar; with the
                // default height 30 and padding 2 each button is 30 - 2 - 2 = 26 pixels wide.
                this.picAdd.Width = this.picDetail.Width = picPopHQ.Width = this.topHeight - TopPad.Top - TopPad.Bottom;
            }
        }

        /// <summary>
        /// 顶部的Padding
        /// </summary>
        [Browsable(true)]
        [Description("顶部的Padding值")]
        public Padding TopPad
        {
            get { return this.topPad; }
            set
            {
                this.topPad = value;
                // The field starts at 2 but the designer gives pnlTop a padding of 3; the bar only
                // takes this value once the property is set.
                this.pnlTop.Padding = this.topPad;
            }
        }

        /// <summary>
        /// 顶部的背景颜色
        /// </summary>
        [Browsable(true)]
        [Description("顶部的背景颜色")]
        public Color TopBackColor
        {
            get { return this.topBackColor; }
            set
            {
                this.topBackColor = value;
                this.pnlTop.BackColor = this.topBackColor;
            }
        }

        /// <summary>
        /// 顶部的前景颜色
        /// </summary>
        [Browsable(true)]
        [Description("顶部的前景颜色")]
        public Color TopForeColor
        {
            get { return this.topForeColor; }
            set
            {
                this.topForeColor = value;
                this.lbName.ForeColor = this.topForeColor;
            }
        }

        /// <summary>
        /// 顶部标签的字体
        /// </summary>
        [Browsable(true)]
        [Description("顶部标签的字体")]
        public Font NameFont
        {
            get { return this.nameFont; }
            set
            {
                this.nameFont = value;
                this.lbName.Font = this.nameFont;
            }
        }

        /// <summary>
        /// 顶部的商品名称
        /// </summary>
        [Browsable(true)]
        [Description("顶部商品名称")]
        public string CommodityName
        {
            get { return this.commodityName; }
            set
            {
                this.commodityName = value;
                // The name is shown as given, centred in the label that fills the rest of the top
                // bar.
                this.lbName.Text = this.commodityName;
            }
        }

        /// <summary>
        /// 卖出最低报价
        /// </summary>
        [Browsable(true)]
        [Description("卖出最低报价")]
        public string SellLowPrice
        {
            get { return this.sellLowPrice; }
            set
            {
                this.sellLowPrice = value;
                // Each value property is stored as plain text and copied to its label without any
                // formatting or parsing, so callers pass ready-made strings such as "--".
                this.lbSellLowPriceValue.Text = this.SellLowPrice;
            }
        }

        /// <summary>
        /// 买入最低报价
        /// </summary>
        [Browsable(true)]
        [Description("买入最低报价")]
        public string BuyLowPrice
        {
            get { return this.buyLowPrice; }
            set
            {
                this.buyLowPrice = value;
                this.lbBuyLowPriceValue.Text = this.BuyLowPrice;
            }
        }

        /// <summary>
        /// 卖出最高报价
        /// </summary>
        [Browsable(true)]
        [Description("卖出最高报价")]
        public string SellHighPrice
        {
            get { return this.sellHighPrice; }
            set
            {
                this.sellHighPrice = value;
                this.lbSellHighPriceValue.Text = this.SellHighPrice;
            }
        }

        /// <summary>
        /// 买入最高报价
        /// </summary>
        [Browsable(true)]
        [Description("买入最高报价")]
        public string BuyHighPrice
        {
            get { return this.buyHighPrice; }
            set
            {
                this.buyHighPrice = value;
                this.lbBuyHighPriceValue.Text = this.BuyHighPrice;
            }
        }

        /// <summary>
        /// 卖出挂牌量
        /// </summary>
        [Browsable(true)]
        [Description("卖出挂牌量")]
        public string SellCount
        {
            get { return this.sellCount; }
            set
            {
                this.sellCount = value;
                this.lbSellCountValue.Text = this.sellCount;
            }
        }

        /// <summary>
        /// 买入挂牌量
        /// </summary>
        [Browsable(true)]
        [Description("买入挂牌量")]
        public string BuyCount
        {
            get { return this.buyCount; }
            set
            {
                this.buyCount = value;
                this.lbBuyCountValue.Text = this.buyCount;
            }
        }

        /// <summary>
        /// 卖出最低报价量
        /// </summary>
        [Browsable(true)]
        [Description("卖出最低报价量")]
        public string SellLowPriceCount
        {
            get { return this.sellLowPriceCount; }
            set
            {
                this.sellLowPriceCount = value;
                this.lbSellLowPriceCountValue.Text = this.sellLowPriceCount;
            }
        }

        /// <summary>
        /// 买入最高报价量
        /// </summary>
        [Browsable(true)]
        [Description("买入最高报价量")]
        public string BuyHighPriceCount
        {
            get { return this.buyHighPriceCount; }
            set
            {
                this.buyHighPriceCount = value;
                this.lbBuyHighPriceCountValue.Text = this.buyHighPriceCount;
            }
        }


        /// <summary>
        /// 最低报价的字体
        /// </summary>
        [Browsable(true)]
        [Description("最低报价的字体")]
        public Font LowPriceFont
        {
            get { return this.lowPriceFont; }
            set
            {
                // The font and color properties each style a pair of value labels, one per side,
                // so both sides keep the same look; only the value labels change, not their
                // captions.
                this.lowPriceFont = value;
                this.lbSellLowPriceValue.Font = this.lowPriceFont;
                this.lbBuyLowPriceValue.Font = this.lowPriceFont;
            }
        }

        /// <summary>
        /// 最高报价的字体
        /// </summary>
        [Browsable(true)]
        [Description("最高报价的字体")]
        public Font HighPriceFont
        {
            get { return this.highPriceFont; }
            set
            {
                this.highPriceFont = value;
                this.lbSellHighPriceValue.Font = this.highPriceFont;
                this.lbBuyHighPriceValue.Font = this.highPriceFont;
            }
        }
        /// <summary>
        /// 挂牌量的字体
        /// </summary>
        [Browsable(true)]
        [Description("挂牌量的字体")]
        public Font CountFont
        {
            get { return this.countFont; }
            set
            {
                this.countFont = value;
                this.lbSellCountValue.Font = this.countFont;
                this.lbBuyCountValue.Font = this.countFont;
            }
        }

        /// <summary>
        /// 最低（最高）报价量的字体
        /// </summary>
        [Browsable(true)]
        [Description("最低（最高）报价量的字体")]
        public Font PriceCountFont
        {
            get { return this.priceCountFont; }
            set
            {
                // This pair joins the sell low-price quantity with the buy high-price quantity,
                // the two quantity values the card shows.
                this.priceCountFont = value;
                this.lbSellLowPriceCountValue.Font = this.priceCountFont;
                this.lbBuyHighPriceCountValue.Font = this.priceCountFont;
            }
        }


        /// <summary>
        /// 最低报价的前景色
        /// </summary>
        [Browsable(true)]
        [Description("最低报价的前景色")]
        public Color LowPriceColor
        {
            get { return this.lowPriceColor; }
            set
            {
                this.lowPriceColor = value;
                this.lbSellLowPriceValue.ForeColor = this.lowPriceColor;
                this.lbBuyLowPriceValue.ForeColor = this.lowPriceColor;
            }
        }

        /// <summary>
        /// 最高报价的前景色
        /// </summary>
        [Browsable(true)]
        [Description("最高报价的前景色")]
        public Color HighPriceColor
        {
            get { return this.highPriceColor; }
            set
            {
                this.highPriceColor = value;
                this.lbSellHighPriceValue.ForeColor = this.highPriceColor;
                this.lbBuyHighPriceValue.ForeColor = this.highPriceColor;
            }
        }

        /// <summary>
        /// 重置背景颜色
        /// </summary>
        public override Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
                // pnlContent fills the card below the top bar, so it is made transparent for the
                // new background image to show through the content area.
                this.pnlContent.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// 右上角的背景图
        /// </summary>
        [Browsable(true)]
        [Description("右上角的背景图")]
        public Image TopLeftBackgroundImage
        {
            get { return this.topLeftBackgroundImage; }
            set
            {
                this.topLeftBackgroundImage = value;
                this.picAdd.BackgroundImage = this.topLeftBackgroundImage;
                // Zoom scales the image to fit the square button while keeping its aspect ratio.
                this.picAdd.BackgroundImageLayout = ImageLayout.Zoom;
            }
        }

        /// <summary>
        /// 右上角鼠标进入的背景图
        /// </summary>
        [Browsable(true)]
        [Description("右上角鼠标进入的背景图")]
        public Image TopLeftMouseMoveImage
        {
            get { return this.topLeftMouseMoveImage; }
            set
            {
                // Only stored; it appears the next time the mouse enters picAdd, and leaving puts
                // TopLeftBackgroundImage back.
                this.topLeftMouseMoveImage = value;
            }
        }

        /// <summary>
        /// 右上角的商品详情背景图
        /// </summary>
        [Browsable(true)]
        [Description("右上角的商品详情背景图")]
        public Image TopLeftDetailBackgroundImage
        {
            get { return this.topLeftDetailBackgroundImage; }
            set
            {
                this.topLeftDetailBackgroundImage = value;
                this.picDetail.BackgroundImage = this.topLeftDetailBackgroundImage;
                this.picDetail.BackgroundImageLayout = ImageLayout.Zoom;
            }
        }

        /// <summary>
        /// 右上角鼠标进入的商品详情背景图
        /// </summary>
        [Browsable(true)]
        [Description("右上角鼠标进入的商品详情背景图")]
        public Image TopLeftDetailMouseMoveImage
        {
            get { return this.topLeftDetailMouseMoveImage; }
            set
            {
                // Only stored; picDetail shows it on mouse enter and returns to
                // TopLeftDetailBackgroundImage on leave.
                this.topLeftDetailMouseMoveImage = value;
            }
        }

        /// <summary>
        /// 右上角的查询历史数据背景图
        /// </summary>
        [Browsable(true)]
        [Description("右上角的查询历史数据背景图")]
        public Image TopLeftPopHQBackgroundImage
        {
            get { return this.topLeftPopHQBackgroundImage; }
            set
            {
                this.topLeftPopHQBackgroundImage = value;
                picPopHQ.BackgroundImage = this.topLeftPopHQBackgroundImage;
                picPopHQ.BackgroundImageLayout = ImageLayout.Zoom;
            }
        }

        /// <summary>
        /// 右上角鼠标进入的查询历史数据背景图
        /// </summary>
        [Browsable(true)]
        [Description("右上角鼠标进入的查询历史数据背景图")]
        public Image TopLeftPopHQMouseMoveImage
        {
            get { return this.topLeftPopHQMouseMoveImage; }
            set
            {
                // Only stored; picPopHQ shows it on mouse enter and returns to
                // TopLeftPopHQBackgroundImage on leave.
                this.topLeftPopHQMouseMoveImage = value;
            }
        }

        /// <summary>
        /// 是否显示查询历史价格按钮
        /// </summary>
        [Browsable(true)]
        [Description("是否显示查询历史价格按钮")]
        public bool IsShowPopHQ
        {
            get { return this.isShowPopHQ; }
            set
            {
                this.isShowPopHQ = value;
                // picPopHQ is docked to the right of the top bar, so hiding it lets the name
                // label, which fills the bar, take over its width.
                this.picPopHQ.Visible = value;
            }
        }

        /// <summary>
        /// 鼠标进入买入界面时展示的背景图（支持买卖）
        /// </summary>
        [Browsable(true)]
        [Description("鼠标进入买入界面时展示的背景图（支持买卖）")]
        public Image BuyMouseMoveImage
        {
            get
            {
                // ChangeBackImage shows this image for index 2.
                return this.buyMouseMoveImage;
            }
            set
            {
                this.buyMouseMoveImage = value;
            }
        }

        /// <summary>
        /// 鼠标进入卖出界面时展示的背景图（支持买卖）
        /// </summary>
        [Browsable(true)]
        [Description("鼠标进入卖出界面时展示的背景图（支持买卖）")]
        public Image SellMouseMoveImage
        {
            get
            {
                // ChangeBackImage shows this image for index 1.
                return this.sellMouseMoveImage;
            }
            set
            {
                this.sellMouseMoveImage = value;
            }
        }

        /// <summary>
        /// 鼠标进入卖出界面时展示的背景图
        /// </summary>
        [Browsable(true)]
        [Description("鼠标进入卖出界面时展示的背景图")]
        public Image SellPnlMouseMoveImage
        {
            get
            {
                return this.sellPnlMouseMoveImage;
            }
            set
            {
                sellPnlMouseMoveImage = value;
            }
        }

        /// <summary>
        /// 默认展示的背景图
        /// </summary>
        [Browsable(true)]
        [Description("默认展示的背景图")]
        public Image StartBackImage
        {
            get
            {
                // ChangeBackImage shows this image for index 3 and any other index.
                return this.startBackImage;
            }
            set
            {
                this.startBackImage = value;
            }
        }


        /// <summary>
        /// 卖出最低报价的位置
        /// </summary>
        [Browsable(true)]
        [Description("卖出最低报价的位置")]
        public Point SellLowPriceLocation
        {
            get { return this.sellLowPriceLocation; }
            set
            {
                this.sellLowPriceLocation = value;
                // The caption goes exactly where asked; its value label is then placed from it.
                this.lbSellLowPrice.Location = this.sellLowPriceLocation;
                // The Graphics is needed only to measure the caption text in its current font.
                Graphics g = this.CreateGraphics();
                int width = CalculateWidth(this.lbSellLowPrice.Text,
                    this.lbSellLowPrice.Font, g);
                // The value starts 2 pixels right of the measured caption, so a caption at X 28
                // measuring 64 wide puts the value at 28 + 2 + 64 = 94, vertically centred on the
                // caption.
                this.lbSellLowPriceValue.Location = new
                    Point(this.lbSellLowPrice.Location.X + 2 + width,
                    CalculateY(lbSellLowPrice, lbSellLowPriceValue.Height));

            }
        }

        /// <summary>
        /// 买入最低报价的位置
        /// </summary>
        [Browsable(true)]
        [Description("买入最低报价的位置")]
        public Point BuyLowPriceLocation
        {
            get { return this.buyLowPriceLocation; }
            set
            {
                this.buyLowPriceLocation = value;
                this.lbBuyLowPrice.Location = this.buyLowPriceLocation;
                Graphics g = this.CreateGraphics();
                int width = CalculateWidth(this.lbBuyLowPrice.Text,
                    this.lbBuyLowPrice.Font, g);
                this.lbBuyLowPriceValue.Location = new
                    Point(this.lbBuyLowPrice.Location.X + 2 + width,
                    CalculateY(lbBuyLowPrice, lbBuyLowPriceValue.Height));

            }
        }

        /// <summary>
        /// 卖出最高报价的位置
        /// </summary>
        [Browsable(true)]
        [Description("卖出最高报价的位置")]
        public Point SellHighPriceLocation
        {
            get { return this.sellHighPriceLocation; }
            set
            {
                this.sellHighPriceLocation = value;
                this.lbSellHighPrice.Location = this.sellHighPriceLocation;
                Graphics g = this.CreateGraphics();
                int width = CalculateWidth(this.lbSellHighPrice.Text,
                    this.lbSellHighPrice.Font, g);
                this.lbSellHighPriceValue.Location = new
                    Point(this.lbSellHighPrice.Location.X + 2 + width,
                    CalculateY(lbSellHighPrice, lbSellHighPriceValue.Height));

            }
        }

        /// <summary>
        /// 买入最高报价的位置
        /// </summary>
        [Browsable(true)]
        [Description("买入最高报价的位置")]
        public Point BuyHighPriceLocation
        {
            get { return this.buyHighPriceLocation; }
            set
            {
                this.buyHighPriceLocation = value;
                this.lbBuyHighPrice.Location = new
                    Point(this.buyHighPriceLocation.X,
                    this.buyHighPriceLocation.Y);
                Graphics g = this.CreateGraphics();
                int width = CalculateWidth(this.lbBuyHighPrice.Text,
                    this.lbBuyHighPrice.Font, g);
                // Unlike the other location setters, no 2 pixel gap is added, so the value starts
                // right at caption X plus its measured width.
                this.lbBuyHighPriceValue.Location = new
                    Point(this.lbBuyHighPrice.Location.X + width,
                    CalculateY(lbBuyHighPrice, lbBuyHighPriceValue.Height));

            }
        }

        /// <summary>
        /// 卖出挂牌量的位置
        /// </summary>
        [Browsable(true)]
        [Description("卖出挂牌量的位置")]
        public Point SellCountLocation
        {
            get { return this.sellCountLocation; }
            set
            {
                this.sellCountLocation = value;
                this.lbSellCount.Location = this.sellCountLocation;
                Graphics g = this.CreateGraphics();
                int width = CalculateWidth(this.lbSellCount.Text,
                    this.lbSellCount.Font, g);
                this.lbSellCountValue.Location = new
                    Point(this.lbSellCount.Location.X + 2 + width,
                    CalculateY(lbSellCount, lbSellCountValue.Height));

            }
        }

        /// <summary>
        /// 买入挂牌量的位置
        /// </summary>
        [Browsable(true)]
        [Description("买入挂牌量的位置")]
        public Point BuyCountLocation
        {
            get { return this.buyCountLocation; }
            set
            {
                this.buyCountLocation = value;
                this.lbBuyCount.Location = new
                    Point(this.buyCountLocation.X,
                    this.buyCountLocation.Y);
                Graphics g = this.CreateGraphics();
                int width = CalculateWidth(this.lbBuyCount.Text,
                    this.lbBuyCount.Font, g);
                // Same placement as the other sides: caption X + 2 + measured width, centred on
                // the caption.
                this.lbBuyCountValue.Location = new
                    Point(this.lbBuyCount.Location.X + 2 + width,
                    CalculateY(lbBuyCount, lbBuyCountValue.Height));

            }
        }

        /// <summary>
        /// 卖出最低报价量的位置
        /// </summary>
        [Browsable(true)]
        [Description("卖出最低报价量的位置")]
        public Point SellLowPriceCountLocation
        {
            get { return this.sellLowPriceCountLocation; }
            set
            {
                this.sellLowPriceCountLocation = value;
                this.lbSellLowPriceCount.Location = this.sellLowPriceCountLocation;
                Graphics g = this.CreateGraphics();
                int width = CalculateWidth(this.lbSellLowPriceCount.Text,
                    this.lbSellLowPriceCount.Font, g);
                this.lbSellLowPriceCountValue.Location = new
                    Point(this.lbSellLowPriceCount.Location.X + 2 + width,
                    CalculateY(lbSellLowPriceCount, lbSellLowPriceCountValue.Height));

            }
        }

        /// <summary>
        /// 买入最高报价量的位置
        /// </summary>
        [Browsable(true)]
        [Description("买入挂牌量的位置")]
        public Point BuyHighPriceCountLocation
        {
            get { return this.buyHighPriceCountLocation; }
            set
            {
                this.buyHighPriceCountLocation = value;
                this.lbBuyHighPriceCount.Location = new
                    Point(this.buyHighPriceCountLocation.X,
                    this.buyHighPriceCountLocation.Y);
                Graphics g = this.CreateGraphics();
                int width = CalculateWidth(this.lbBuyHighPriceCount.Text,
                    this.lbBuyHighPriceCount.Font, g);
                this.lbBuyHighPriceCountValue.Location = new
                    Point(this.lbBuyHighPriceCount.Location.X + 2 + width,
                    CalculateY(lbBuyHighPriceCount, lbBuyHighPriceCountValue.Height));

            }
        }

        /// <summary>
        /// 设置lb的字体
        /// </summary>
        [Browsable(true)]
        [Description("设置lb的字体")]
        public Font LabelFont
        {
            // Write-only: sets the eight caption labels and leaves the value labels where they
            // are. Value X positions come from the caption width measured when a location property
            // was last set, so set the location properties after this font to line them up again.
            set
            {
                this.lbSellCount.Font = value;
                this.lbBuyCount.Font = value;
                this.lbSellHighPrice.Font = value;
                this.lbBuyHighPrice.Font = value;
                this.lbSellLowPrice.Font = value;
                this.lbBuyLowPrice.Font = value;
                this.lbBuyHighPriceCount.Font = value;
                this.lbSellLowPriceCount.Font = value;
            }
        }


        private void pnlContent_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the content panel always returns the selection to 3, the outside state.
            this.currentSelected = 3;
        }


        private void picAdd_MouseLeave(object sender, EventArgs e)
        {
            this.picAdd.BackgroundImage = this.topLeftBackgroundImage;
        }

        private void picAdd_MouseEnter(object sender, EventArgs e)
        {
            // The two picAdd handlers swap between hover and normal images, and the same pattern
            // is used for picDetail and picPopHQ.
            this.picAdd.BackgroundImage = this.topLeftMouseMoveImage;
        }

        private void picDetail_MouseEnter(object sender, EventArgs e)
        {
            this.picDetail.BackgroundImage = this.topLeftDetailMouseMoveImage;
        }

        private void picDetail_MouseLeave(object sender, EventArgs e)
        {
            this.picDetail.BackgroundImage = this.topLeftDetailBackgroundImage;
        }
        /// <summary>
        /// Public delegate fields, not events: the host assigns one handler, and each is called
        /// with the card that raised it.
        /// </summary>
        public delegate void OwnCommodityOperate(QuoteCardHQ hqCard);
        public OwnCommodityOperate ownCommodityOperate;


        private void picAdd_Click(object sender, EventArgs e)
        {
            // Called without a null test, so the host must assign ownCommodityOperate before the
            // add button can be clicked.
            this.ownCommodityOperate(this);
        }
        public short CurrentSelected
        {
            get { return this.currentSelected; }
            set
            {
                // Writes only on change and triggers nothing else; the setter has no other side
                // effect.
                if (this.currentSelected != value)
                {
                    this.currentSelected = value;
                }
            }
        }
        public double ScaleX
        {
            get { return this.scaleX; }
            set
            {
                this.scaleX = value;
                // Each set multiplies the current bounds, not the defaults, so setting 1.25 twice
                // scales by 1.5625. With 1.25 once, x1 10 becomes 12 (12.5 truncated), x2 165
                // becomes 206, x3 175 becomes 218 and x4 329 becomes 411.
                x1 = (int)(x1 * this.scaleX);
                x2 = (int)(x2 * this.scaleX);
                x3 = (int)(x3 * this.scaleX);
                x4 = (int)(x4 * this.scaleX);
            }
        }
        public double ScaleY
        {
            get { return this.scaleY; }
            set
            {
                this.scaleY = value;
                // With 1.25, y1 10 becomes 12 and y2 130 becomes 162 (162.5 truncated); these also
                // compound on repeated sets.
                y1 = (int)(y1 * this.scaleY);
                y2 = (int)(y2 * this.scaleY);

                // The panels are laid out here from the current X bounds, so ScaleX and
                // IsBuyEnable must be set before ScaleY for the panels to match the hit-test
                // rectangles.
                if (IsBuyEnable)
                {
                    this.pnlBuy.Location = new Point(x1, y1);
                    // At scale 1 pnlBuy becomes 155 by 120 at (10, 10), the left rectangle, and
                    // pnlSell 154 by 120 at (175, 10), the right one.
                    this.pnlBuy.Size = new System.Drawing.Size(x2 - x1, y2 - y1);
                    this.pnlSell.Location = new Point(x3, y1);
                    this.pnlSell.Size = new System.Drawing.Size(x4 - x3, y2 - y1);
                    this.pnlSell.Visible = true;
                }
                else
                {
                    // In single-side mode pnlSell is sized to the content panel less a 10 pixel
                    // margin on every side and hidden; pnlBuy keeps its designer position.
                    this.pnlSell.Location = new Point(10, 10);
                    this.pnlSell.Size = new System.Drawing.Size(this.pnlContent.Width-20, this.pnlContent.Height-20);
                    this.pnlSell.Visible = false;
                }
            }
        }

        /// <summary>
        /// 鼠标移动的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbBuyHighPriceCountValue_MouseMove(object sender, MouseEventArgs e)
        {
            // With only one side the whole content counts as selection 1 and always shows the hand
            // cursor, with no hit test.
            if(!IsBuyEnable)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Hand;
                this.CurrentSelected = 1;
                return;
            }
            
            // The global mouse position is converted to pnlContent coordinates rather than using
            // e.Location, because this handler is shared by pnlContent, every content label and
            // both inner panels, and each reports e relative to itself.
            Point p = this.pnlContent.PointToClient(System.Windows.Forms.Control.MousePosition);
            // The tests are strict, so points on the edges count as outside. With the default
            // bounds (100, 50) lies inside the left rectangle and gives 2, (200, 50) gives 1, and
            // (170, 50) falls in the 165..175 gap and gives 3 with the arrow cursor.
            if ((p.X > x1 && p.X < x2) && (p.Y > y1 && p.Y < y2))
            {
                this.CurrentSelected = 2;
                System.Windows.Forms.Cursor.Current = Cursors.Hand;
                return;
            }
            if ((p.X > x3 && p.X < x4) && (p.Y > y1 && p.Y < y2))
            {
                this.CurrentSelected = 1;
                System.Windows.Forms.Cursor.Current = Cursors.Hand;
                return;
            }
            this.CurrentSelected = 3;
            System.Windows.Forms.Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// 鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbBuyHighPriceCountValue_MouseClick(object sender, MouseEventArgs e)
        {
            
        }


        void ChangeBackImage(int index)
        {
            // Maps a selection value to the control's background image; setting BackgroundImage
            // also makes pnlContent transparent through the override above.
            switch (index)
            {
                case 1: this.BackgroundImage = this.sellMouseMoveImage; break;
                case 2: this.BackgroundImage = this.buyMouseMoveImage; break;
                // Case 3 falls into default, so 3, -1 and any other value all show startBackImage.
                case 3:
                default: this.BackgroundImage = this.startBackImage; break;
            }
        }

       public delegate void DetailClick(QuoteCardHQ hqCard);
       public DetailClick detailClick;


        private void picDetail_Click(object sender, EventArgs e)
        {
            // Unlike the add and content clicks, this and the history button check the delegate
            // for null, so leaving them unassigned is allowed.
            if (this.detailClick != null)
                this.detailClick(this);
        }


       
            public  delegate void PopHQClick(QuoteCardHQ hqCard);
            public PopHQClick popHQClick;  

        /// <summary>
        /// 点击出现历史数据内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picPopHQ_Click(object sender, EventArgs e)
        {
            if (this.popHQClick != null)
                this.popHQClick(this);
            
        }

        private void picPopHQ_MouseEnter(object sender, EventArgs e)
        {
            this.picPopHQ.BackgroundImage = this.topLeftPopHQMouseMoveImage;
        }

        private void picPopHQ_MouseLeave(object sender, EventArgs e)
        {
          this.picPopHQ.BackgroundImage=this.topLeftPopHQBackgroundImage;
        }
        public delegate void CommodityDoubleClick(QuoteCardHQ hqCard);
        public CommodityDoubleClick commodityDoubleClick;
        /// <summary>
        /// Records which side the last accepted double click hit: 2 for the left rectangle, 1 for
        /// the right; it starts at 2.
        /// </summary>
        public short currentBS = 2;

        private void pnlBuy_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Uses the same pnlContent coordinates and strict rectangle tests as the mouse-move
            // handler.
            Point p = this.pnlContent.PointToClient(System.Windows.Forms.Control.MousePosition);
            if (IsBuyEnable)
            {
                if ((p.X > x1 && p.X < x2) && (p.Y > y1 && p.Y < y2))
                {
                    this.currentBS = 2;

                }
                else if ((p.X > x3 && p.X < x4) && (p.Y > y1 && p.Y < y2))
                {
                    this.currentBS = 1;
                }
                else
                {
                    // With both sides enabled, a double click outside both rectangles changes
                    // nothing and raises no delegate.
                    return;
                }
            }
            // In single-side mode this is reached for any position with currentBS left unchanged.
            // It is called without a null test, so the host must assign commodityDoubleClick
            // first.
            this.commodityDoubleClick(this);
        }
        public delegate void QuoteCardContentClick(QuoteCardHQ hqCard);
        public QuoteCardContentClick CardContentClick;

        private void QuoteCardContent_Click(object sender, EventArgs e)
        {
            // Wired to the name label as well as every content label and panel; it is called
            // without a null test, so CardContentClick must be assigned before the card can be
            // clicked.
            this.CardContentClick(this);
        }
    }
}
