/*
 * Drives the owner-drawn vertical bar for a Panel. RefreshScroll reads native vertical scroll info
 * into controlSI, derives the track and thumb sizes into scrollInfo and assigns both back onto the
 * MyScrollV before SetScrollProperty. BindingData goes the other way, writing MyScroll.si to the
 * native bar and then to VerticalScroll.Value. The arrow buttons, the wheel and the keys become
 * MyScroll.MoveScrollBar calls, sized from unitHeight or from the page. controlSI and scrollInfo
 * are taken from the MyScrollV in the constructor and assigned back onto it at the end of each
 * refresh.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    /// <summary>
    /// 一般垂直滚动条的操作
    /// </summary>
    class PanelScrollHandle : ScrollHandle
    {
        /// <summary>
        /// The field holds the control when it is a Panel, MyPanel included; any other control leaves it null,
        /// and RefreshScroll then dereferences it.
        /// </summary>
        private Panel panel;
        private MyScrollV MyScroll;

        //一次滚动项目的高度
        private int unitHeight = 120;

        #region 构造函数 初始化

        public PanelScrollHandle(System.Windows.Forms.Control control,MyScrollV scroll)
        {
            panel = control as Panel;
            MyScroll = scroll;
            // Reading control.Handle creates the window handle if it does not exist yet.
            controlHandle = control.Handle;
            controlSI = scroll.si;
            scrollInfo = scroll.scrollInfo;
        }

        #endregion

        #region 滚动条处理

        /// <summary>
        /// 刷新滚动条
        /// </summary>
        public override void RefreshScroll()
        {
            MyScrollV.GetScrollInfo(controlHandle, SB_VERT, ref controlSI);

            // The bar shows only when WinForms reports the vertical bar visible and the native
            // info has a positive range, with either the position below nMax or a nonzero page;
            // otherwise it is hidden.
            if (!panel.VerticalScroll.Visible) { scrollInfo.isVisible = false; }
            else if (controlSI.nMax > 0 && ((controlSI.nMax > controlSI.nPos) || controlSI.nPage > 0))
            {
                scrollInfo.isVisible = true;
                // The page size less 2 is the bar height; the 2 is added back, and the 1-pixel top
                // offset undone, when the panel has no border.
                scrollInfo.controlHeight = (int)controlSI.nPage-2;
                scrollInfo.pnlBarHeight = scrollInfo.controlHeight - (MyScroll.isLeftRightBtnShow ? 34 : 0);
                // Example: nPage 200, nMax 800 and controlHeight 198 with buttons shown give a
                // track of 164, a thumb of 200/800*164 = 41, and at nPos 400 an offset of 82.
                scrollInfo.scrollBarHeight = (int)((double)controlSI.nPage / controlSI.nMax * scrollInfo.pnlBarHeight);
                // A page much smaller than the range still leaves a thumb of at least 15 pixels.
                if (scrollInfo.scrollBarHeight < 15) { scrollInfo.scrollBarHeight = 15; }
                scrollInfo.scrollBarPos = (int)((double)controlSI.nPos / controlSI.nMax * scrollInfo.pnlBarHeight);
                scrollInfo.controlPos = new Point(panel.Location.X + panel.Width - 17, panel.Location.Y + 1);
                if (panel.BorderStyle == BorderStyle.None)
                {
                    scrollInfo.controlHeight += 2;
                    scrollInfo.controlPos = new Point(scrollInfo.controlPos.X, scrollInfo.controlPos.Y - 1);
                }
            }
            else { scrollInfo.isVisible = false; }

            // The corner button shows only when both scroll bars are visible.
            MyScroll.btnOther.Visible = panel.VerticalScroll.Visible && panel.HorizontalScroll.Visible;    //左下角页码按钮
            // Publishing the refreshed values lets MyScroll's drawing and a later BindingData see
            // them.
            MyScroll.si = controlSI;
            MyScroll.scrollInfo = scrollInfo;
            MyScroll.SetScrollProperty();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        internal override void BindingData()
        {
            // Nothing is written while the bar is hidden.
            if (!scrollInfo.isVisible) { return; }

            //绑定公共变量中的滚动条数据到对应对象上
            controlSI = MyScroll.si;
            MyScrollV.SetScrollInfo(controlHandle, SB_VERT, ref controlSI, true);

            // nPos is clamped into the VerticalScroll range, because setting Value outside
            // Minimum..Maximum throws ArgumentOutOfRangeException.
            if (controlSI.nPos >= panel.VerticalScroll.Maximum)
            {
                panel.VerticalScroll.Value = panel.VerticalScroll.Maximum;
            }
            else if (controlSI.nPos <= panel.VerticalScroll.Minimum)
            {
                panel.VerticalScroll.Value = panel.VerticalScroll.Minimum;
            }
            else
            {
                panel.VerticalScroll.Value = controlSI.nPos;
            }
        }
        #endregion

        #region 事件区域

        #region Mouse事件

        internal override void BtnTop_MouseClick(object sender, MouseEventArgs e)
        {
            if (!scrollInfo.isVisible) { return; }
            // Each click moves up by unitHeight, 120.
            MyScroll.MoveScrollBar(-unitHeight);
        }

        internal override void BtnBottom_MouseClick(object sender, MouseEventArgs e)
        {
            if (panel == null || !scrollInfo.isVisible) { return; }

            MyScroll.MoveScrollBar(unitHeight);
        }

        internal override void Control_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!scrollInfo.isVisible) { return; }

            // The wheel step scales 120 by page over range, e.g. nPage 200 and nMax 800 give
            // 120*200/800 = 30; long keeps the product from overflowing int. A negative Delta
            // scrolls down.
            long unitHeight = (long)this.unitHeight * controlSI.nPage / controlSI.nMax;
            if (e.Delta < 0) { MyScroll.MoveScrollBar((int)unitHeight); }
            else { MyScroll.MoveScrollBar(-(int)unitHeight); }
        }

        #endregion

        internal override void Control_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Up and Down reuse the button handlers with null arguments, which those
                    // handlers do not read; Enter acts like Down.
                    BtnTop_MouseClick(null, null);
                    break;
                case Keys.PageUp:
                    if (!scrollInfo.isVisible) { break; }
                    // The page step is panel height * track height / nMax, e.g. 200*164/800 = 41.
                    int preHeight = panel.Height * scrollInfo.pnlBarHeight / controlSI.nMax;
                    MyScroll.MoveScrollBar(-preHeight);
                    break;
                case Keys.Enter:
                case Keys.Down:
                    BtnBottom_MouseClick(null, null);
                    break;
                case Keys.PageDown:
                    if (!scrollInfo.isVisible) { break; }
                    int nextHeight = panel.Height * scrollInfo.pnlBarHeight / controlSI.nMax;
                    MyScroll.MoveScrollBar(nextHeight);
                    break;
            }
        }
        #endregion
    }
}
