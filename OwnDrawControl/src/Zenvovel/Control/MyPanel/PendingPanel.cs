using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
namespace OwnDrawControl.Zenvovel.Control.MyPanel
{
    public partial class PendingPanel : Panel
    {
        #region 委托
        /// <summary>
        /// UpdateData is raised with false whenever CurrentPage is assigned. UpdateForm is raised
        /// when the number of cards per screen changes. Both may be null.
        /// </summary>
        public delegate void UpdateDataDelegate(Boolean isCalculate);
        public delegate void UpdateFormDelegate();
        public UpdateDataDelegate UpdateData;
        public UpdateFormDelegate UpdateForm;
        #endregion

        #region 变量

        /// <summary>
        /// A page here is one row step: page p shows cards from index (p - 1) * countH + 1 onwards.
        /// </summary>
        private Int32 maxPage = 1;
        private Int32 currentPage = 1;
        private Int32 maxCount = 1;
        private Size cardSize = new Size(200, 100);
        private Int32 cardSplit = 10;
        /// <summary>
        /// True only between a MouseDown and MouseUp on the thumb.
        /// </summary>
        private bool isMoveBar = false;//用于判断 滚动条是否移动中鼠标是否按下
        private Point downPoint;//鼠标位置
        private Int32 scrollTop = 10;//滚动条的位置 离顶部间距
        private Int32 scrollBottom = 10;//滚动条离底部间距
        private Int32 scrollBarMinHeight = 25;//滚动条最小高度
        /// <summary>
        /// Pixels of thumb travel per page.
        /// </summary>
        private double scrollUnitHeight = 1;//滚动单位高度
        /// <summary>
        /// countH is cards per row, countV is visible rows including one partial row, and cardCount
        /// is the total number of cards.
        /// </summary>
        public Int32 countH = 1;
        public Int32 countV = 1;
        public Int32 cardCount = 1;
        #endregion


        #region 方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public PendingPanel()
        {
            InitializeComponent();
            // The thumb stays hidden until MaxPage exceeds 1.
            btnScroll.Visible = false;
            this.MouseWheel += new MouseEventHandler(PendingPanel_MouseWheel);
        }
        /// <summary>
        /// 薄荷样式方法
        /// </summary>
        /// <param name="vStyle"></param>
        public void SetScrollVStyle(MyScrollVStyle vStyle)
        {
            this.btnScroll.BackColor = vStyle.ScrollBarBackColor;
            this.btnScroll.Width = vStyle.ScrollWidth;
            // Placed flush right at the top offset and anchored right. Mono does not apply the
            // anchor while the thumb is hidden, so MaxPage places it at the right edge again.
            this.btnScroll.Location = new Point(this.Width - this.btnScroll.Width, scrollTop);
            this.btnScroll.Anchor = (AnchorStyles.Right);
        }
        /// <summary>
        /// 滚动块拖动开始点击鼠标左键方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScroll_MouseDown(object sender, MouseEventArgs e)
        {
            // Stored in the thumb's own coordinates. The thumb moves with the drag, so e.Y -
            // downPoint.Y is the offset from the grab point on each move.
            downPoint = new Point(e.X, e.Y);
            isMoveBar = true;
        }
        /// <summary>
        /// 拖动滚动块方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScroll_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMoveBar)
            {
                Int32 distance = e.Y - downPoint.Y;
                MoveScrollBar(distance);
            }
        }
        /// <summary>
        /// 移动滚动
        /// </summary>
        /// <param name="distance"></param>
        internal void MoveScrollBar(Double distance)
        {
            // Clamps the thumb between the top and bottom margins and snaps to the first or last
            // page at either end. In between, the page is the nearest to the thumb's offset below
            // the top margin, page = (Y - top) / unit + 1 rounded, e.g. Y 50 with top 10 and unit
            // 20 gives page 3.
            if (btnScroll.Location.Y + distance <= scrollTop)
            {
                btnScroll.Location = new Point(btnScroll.Location.X, scrollTop);
                CurrentPage = 1;
                return;
            }
            else if (btnScroll.Location.Y + distance + btnScroll.Height >= (this.Height - scrollBottom))
            {
                btnScroll.Location = new Point(btnScroll.Location.X, this.Height - btnScroll.Height - scrollBottom);
                CurrentPage = MaxPage;
                return;
            }
            else
            {
                btnScroll.Location = new Point(btnScroll.Location.X, btnScroll.Location.Y + (Int32)distance);
                // Assigns only on a page change, so UpdateData is not raised for every pixel of
                // the drag.
                if (currentPage != (Int32)((btnScroll.Location.Y - scrollTop) / scrollUnitHeight + 0.5) + 1)
                {
                    CurrentPage = (Int32)((btnScroll.Location.Y - scrollTop) / scrollUnitHeight + 0.5) + 1;
                }
            }
        }
        /// <summary>
        /// 鼠标弹起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScroll_MouseUp(object sender, MouseEventArgs e)
        {
            isMoveBar = false;
        }
        /// <summary>
        /// 鼠标滚轮滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PendingPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            if (maxPage <= 1)
                return;
            // Only the sign of Delta is used: one wheel notch moves exactly one page, and
            // scrolling up moves the thumb up.
            Int32 beta = e.Delta / Math.Abs(e.Delta);
            MoveScrollBar(-scrollUnitHeight * beta);
        }
        /// <summary>
        /// 更新大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PendingPanel_SizeChanged(object sender, EventArgs e)
        {
            // Skips layout when the panel has no area.
            if (this.Width <= 0 || this.Height <= 0)
                return;

            // Captured before countH changes so the same card stays at the top. Example: page 3
            // with 4 per row gives index 9; at 3 per row that becomes page 8 / 3 + 1 = 3.
            Int32 yetTopIndex = (currentPage - 1) * countH + 1; //已有滚动顶部索引
            Int32 yetMaxIndex = maxCount;                       //已有最大索引
            //计算行数
            if (maxPage <= 1)
            {
                countH = this.Width / (cardSize.Width + cardSplit);
            }
            else
            {
                countH = (this.Width - btnScroll.Width) / (cardSize.Width + cardSplit);
            }
            // At least one card per row, even if a card is wider than the panel.
            if (countH < 1)
            {
                countH = 1;
            }

            //计算列数
            countV = this.Height / (cardSize.Height + cardSplit) + 1;
 
            //模式修改比如从多个panel显示到一个panel显示，或反之
            Int32 maxYetPage = ((Int32)((Double)cardCount / countH + 0.9) - countV + 2);//当前需要的最大页数是刚好全部显示
            if (maxYetPage <= 0)
            {
                maxYetPage = 1;
            }


            CurrentPage = ((yetTopIndex - 1) / countH + 1) > maxYetPage ? maxYetPage : ((yetTopIndex - 1) / countH + 1);
            //计算最大页数
            CalculateMaxPage();

            //每页显示总数发生了变化 进行内存整理
            MaxCount = countV * countH;
            // Raised only when cards per screen changed.
            if (UpdateForm != null && yetMaxIndex != maxCount)
            {
                UpdateForm();
            }
        }
        /// <summary>
        /// 计算最大页数
        /// </summary>
        public void CalculateMaxPage()
        {
            Int32 maxYetPage = ((Int32)((Double)cardCount / countH + 0.9) - countV + 2);//当前需要的最大页数是刚好全部显示
            if (maxYetPage <= 0)
            {
                maxYetPage = 1;
            }
            MaxPage = maxYetPage;
        }
        /// <summary>
        /// 更新左侧滚动
        /// </summary>
        public void UpdateScroll()
        {
            CalculateMaxPage();
        }
        /// <summary>
        /// 是否有滚动
        /// </summary>
        /// <returns></returns>
        public bool hasScroll()
        {
            return btnScroll.Visible;
        }
        /// <summary>
        /// 鼠标点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PendingPanel_MouseClick(object sender, MouseEventArgs e)
        {
            this.Focus();
        }

        #endregion
        #region 变量设置
        /// <summary>
        /// 最大页数
        /// </summary>
        [Browsable(true)]
        [Description("最大页数")]
        public Int32 MaxPage
        {
            get { return maxPage; }
            set
            {
                maxPage = value;
                // Resets currentPage directly, so UpdateData is not raised here.
                if (maxPage <= 1)
                {
                    btnScroll.Visible = false;
                    currentPage = 1;
                }
                else
                {
                    btnScroll.Visible = true;
                    Int32 barNormalHeight = this.Height - scrollTop - scrollBottom;

                    // Thumb height is the track divided by the page count, at least 25. Example:
                    // Height 533 gives a track of 513; with 4 pages that is 128, and the unit is
                    // (513 - 128) / 3 ≈ 128.3.
                    btnScroll.Height = barNormalHeight / maxPage < scrollBarMinHeight ? scrollBarMinHeight : barNormalHeight/maxPage;
                    scrollUnitHeight = ((Double)(barNormalHeight - btnScroll.Height) / (Double)(maxPage - 1));
                    
                    // Repositions the thumb for the current page under the new scale, flush right.
                    btnScroll.Location = new Point(this.Width - btnScroll.Width, scrollTop +  (Int32)((currentPage - 1) * scrollUnitHeight));
                }
            }//设置个Bar最大值           
        }
        /// <summary>
        /// 当前页数
        /// </summary>
        [Browsable(true)]
        [Description("当前页数")]
        public Int32 CurrentPage
        {
            get { return currentPage; }
            set
            {
                // UpdateData is raised on every assignment, even when the value is unchanged.
                currentPage = value;
                if (this.UpdateData != null)
                {
                    this.UpdateData(false);
                }
            }
        }
        /// <summary>
        /// 内部最大的报价牌数量
        /// </summary>
        [Browsable(true)]
        [Description("内部最大的报价牌数量")]
        public Int32 MaxCount
        {
            get { return maxCount; }
            set { maxCount = value; }
        }
        /// <summary>
        /// 内部报价牌的大小
        /// </summary>
        [Browsable(true)]
        [Description("内部报价牌的大小")]
        public Size CardSize
        {
            get { return cardSize; }
            set 
            { 
                cardSize = value;
                // Reflows the cards at once. CardSplit does not, and takes effect on the next size
                // change.
                this.PendingPanel_SizeChanged(null, null);
            }
        }
        /// <summary>
        /// 报价牌之间的间隔大小
        /// </summary>
        [Browsable(true)]
        [Description("报价牌之间的间隔大小")]
        public Int32 CardSplit
        {
            get { return cardSplit; }
            set { cardSplit = value; }
        }
        #endregion
    }
}
