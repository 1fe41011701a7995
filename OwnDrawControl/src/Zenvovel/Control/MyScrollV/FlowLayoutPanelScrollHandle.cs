/*
 * Mirrors a MyFlowLayoutPanel's native vertical scroll info onto the overlay MyScrollV.
 * RefreshScroll reads the panel's scroll values through GetScrollInfo, turns them into thumb
 * height and position, and hands them to MyScroll. Buttons, the wheel and keys move the thumb by
 * fixed or page-sized pixel steps. BindingData writes MyScroll.si back through SetScrollInfo and
 * clamps VerticalScroll.Value to the panel's range.
 */
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    #region 滚动到期限-流式面板

    class FlowLayoutPanelScrollHandle:ScrollHandle
    {
        #region Fileds And Constructor

        MyFlowLayoutPanel panel;       
        MyScrollV MyScroll;
        /// <summary>
        /// 每次滚动的高度
        /// </summary>
        int unitHeight = 120;
        /// <summary>
        /// Reading control.Handle creates the window handle if needed; the handle is required for
        /// the GetScrollInfo and SetScrollInfo calls.
        /// </summary>
        public FlowLayoutPanelScrollHandle(System.Windows.Forms.Control control, MyScrollV scroll)
            : base()
        {
            this.panel = control as MyFlowLayoutPanel;
            this.MyScroll = scroll;
            this.controlHandle = control.Handle;
            this.controlSI = scroll.si;
            this.scrollInfo = scroll.scrollInfo;
        }
        #endregion

        #region 刷新滚动条

        public override void RefreshScroll()
        {
            MyScrollV.GetScrollInfo(controlHandle, (int)ScrollControl.SBT_VERT, ref controlSI);
            // Visibility follows the panel's own vertical scroll bar.
            if (!panel.VerticalScroll.Visible)
            {
                scrollInfo.isVisible = false;
            }
            else
            {
                if (controlSI.nMax > 0)
                {
                    if (controlSI.nMax > controlSI.nPos || controlSI.nPage > 0)
                    {
                        scrollInfo.isVisible = true;
                        // The bar spans the visible page less 2 px for the border. For example,
                        // nPage 400, nMax 1200 and buttons shown give controlHeight 398,
                        // pnlBarHeight 364 and a 121 px thumb. nPos 300 puts the thumb at 91.
                        scrollInfo.controlHeight = (int)controlSI.nPage - 2;
                        scrollInfo.pnlBarHeight = scrollInfo.controlHeight - (MyScroll.isLeftRightBtnShow ? 34 : 0);
                        scrollInfo.scrollBarHeight = (int)((double)controlSI.nPage / controlSI.nMax * scrollInfo.pnlBarHeight);
                        // Sets a 15 px floor for the thumb height. For example, nPage 100 over
                        // nMax 10000 would otherwise give a 3 px thumb.
                        if (scrollInfo.scrollBarHeight < 15)
                            scrollInfo.scrollBarHeight = 15;
                        scrollInfo.scrollBarPos = (int)((double)controlSI.nPos / controlSI.nMax * scrollInfo.pnlBarHeight);

                        scrollInfo.controlPos = new Point(panel.Location.X + panel.Width - 17, panel.Location.Y + 1);
                        if (panel.BorderStyle == BorderStyle.None)
                        {
                            // Without a border the 2 px are given back and the bar starts 1 px
                            // higher, at the panel's top edge.
                            scrollInfo.controlHeight += 2;
                            scrollInfo.controlPos = new Point(scrollInfo.controlPos.X, scrollInfo.controlPos.Y - 1);
                        }
                    }
                    else
                    {
                        scrollInfo.isVisible = false;
                    }
                }
                else
                {
                    scrollInfo.isVisible = false;
                }
            }
            this.MyScroll.btnOther.Visible = this.panel.VerticalScroll.Visible && this.panel.HorizontalScroll.Visible;
            // Hands the refreshed values back to MyScroll so later thumb moves start from them.
            this.MyScroll.si = controlSI;
            this.MyScroll.scrollInfo = scrollInfo;

           
            this.MyScroll.SetScrollProperty();
        }
        #endregion

        #region 实现接口方法

        internal override void BindingData()
        {
            if (!scrollInfo.isVisible) return;
            controlSI = MyScroll.si;
            MyScrollV.SetScrollInfo(controlHandle, (int)ScrollControl.SBT_VERT, ref this.controlSI, true);
            // VerticalScroll.Value throws outside Minimum..Maximum, so nPos is clamped first.
            if (this.controlSI.nPos >= this.panel.VerticalScroll.Maximum)
            {
                this.panel.VerticalScroll.Value = this.panel.VerticalScroll.Maximum;
            }
            else if (this.controlSI.nPos <= this.panel.VerticalScroll.Minimum)
            {
                this.panel.VerticalScroll.Value = this.panel.VerticalScroll.Minimum;
            }
            else
            {
                this.panel.VerticalScroll.Value = this.controlSI.nPos;
            }
        }
        internal override void BtnTop_MouseClick(object sender, MouseEventArgs e)
        {
            if (!scrollInfo.isVisible) return;
            this.MyScroll.MoveScrollBar(-this.unitHeight);
        }
        internal override void BtnBottom_MouseClick(object sender, MouseEventArgs e)
        {
            if (panel == null)
                return;
            if (!scrollInfo.isVisible) return;
            this.MyScroll.MoveScrollBar(this.unitHeight);
        }
        internal override void Control_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!scrollInfo.isVisible) return;
            // The wheel step is unitHeight scaled by page/range. For example, 120 × 400 / 1200 =
            // 40 px, and a negative Delta moves down.
            int move = (int)(unitHeight * this.controlSI.nPage / this.controlSI.nMax);
            if (e.Delta < 0)
            {
                this.MyScroll.MoveScrollBar((move));
            }
            else
            {
                this.MyScroll.MoveScrollBar((-move));
            }
        }
        internal override void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (!scrollInfo.isVisible) return;
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Up:
                    // Up and Down reuse the button handlers, which ignore their arguments.
                    this.BtnTop_MouseClick(null, null);
                    break;
                case Keys.Prior:
                    // Page Up and Page Down move by one panel height in track pixels. For example,
                    // 400 × 364 / 1200 = 121.
                    int offset1 = panel.Height * scrollInfo.pnlBarHeight / (int)controlSI.nMax;
                    this.MyScroll.MoveScrollBar(-offset1);
                    break;
                case Keys.Return:
                case Keys.Down:
                    this.BtnBottom_MouseClick(null, null);
                    break;
                case Keys.Next:
                    int offset = panel.Height * scrollInfo.pnlBarHeight / (int)controlSI.nMax;
                    this.MyScroll.MoveScrollBar(offset);
                    break;

            }
        }

        #endregion
    }

    #endregion
}
