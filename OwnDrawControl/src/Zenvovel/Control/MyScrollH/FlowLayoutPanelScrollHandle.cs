/*
 * Keeps an owner-drawn horizontal bar in step with a FlowLayoutPanel. The panel's Scroll and
 * SizeChanged events both run RefreshScroll, which reads the native horizontal scroll info into
 * the shared MyScrollH.si, derives the bar geometry into MyScrollH.scrollInfo and applies it
 * through SetScrollProperty. The left and right buttons move the bar through
 * MyScrollH.MoveScrollBar. BindingData runs the other way, writing si back to the native bar and
 * to the panel's HorizontalScroll.Value. All scroll state lives on the MyScrollH instance, not in
 * this handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollH
{
    class FlowLayoutPanelScrollHandle : ScrollHandle
    {
        private FlowLayoutPanel panel;
        private MyScrollH myScrollH;

        /// <summary>
        /// The control must be a FlowLayoutPanel, because the as-cast result is used at once to
        /// subscribe to its events.
        /// </summary>
        internal FlowLayoutPanelScrollHandle(System.Windows.Forms.Control control, MyScrollH myScroll)
        {
            panel = control as FlowLayoutPanel;
            panel.Scroll += new ScrollEventHandler(panel_Scroll);
            panel.SizeChanged += new EventHandler(panel_SizeChanged);
            myScrollH = myScroll;
        }

        void panel_SizeChanged(object sender, EventArgs e)
        {
            RefreshScroll();            
        }

        void panel_Scroll(object o, ScrollEventArgs e)
        {
            RefreshScroll();
        }

        #region 事件处理 - 键盘事件

        /// <summary>
        /// No keyboard scrolling is handled for this panel.
        /// </summary>
        internal override void Control_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion

        #region 事件 - 按钮

        internal override void BtnLeft_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click moves a fixed 20; the negative sign moves toward the start.
            myScrollH.MoveScrollBar(-20);
        }

        internal override void BtnRight_MouseClick(object sender, MouseEventArgs e)
        {
            myScrollH.MoveScrollBar(20);
        }

        #endregion

        public override void RefreshScroll()
        {
            // Fills myScrollH.si in place through ref, so the fields read below are the current
            // native values.
            MyScrollH.GetScrollInfo(myScrollH.bindingHwnd, (int)MyScrollH.SB_HORZ, ref myScrollH.si);

            if (!panel.HorizontalScroll.Visible) { myScrollH.scrollInfo.isVisible = false; }
            else
            {
                myScrollH.scrollInfo.isVisible = true;
                // The page size in si is used as the bar width, e.g. nPage 300, nMax 900, nPos 300
                // gives a track of 266, a thumb 300/900*266 = 88 wide and an offset of 300/900*266
                // = 88.
                myScrollH.scrollInfo.controlWidth = (int)myScrollH.si.nPage;
                // The bar sits in the bottom 17 pixels of the panel, in the parent's coordinates.
                myScrollH.scrollInfo.controlPos = new Point(panel.Location.X, panel.Location.Y + panel.Height - 17);
                // The track loses 34 pixels, the same amount the vertical handlers remove when
                // their end buttons show.
                myScrollH.scrollInfo.pnlBarWidth = myScrollH.scrollInfo.controlWidth - 34;
                myScrollH.scrollInfo.scrollWidth = (int)((double)myScrollH.si.nPage / myScrollH.si.nMax * myScrollH.scrollInfo.pnlBarWidth); ;
                myScrollH.scrollInfo.scrollBarPos = (int)((double)myScrollH.si.nPos / myScrollH.si.nMax * myScrollH.scrollInfo.pnlBarWidth); ;
            }

            // Runs whether or not the bar is visible, so a hidden state is applied too.
            myScrollH.SetScrollProperty();
        }

        internal override void BindingData()
        {
            //绑定公共变量中的滚动条数据到对应对象上
            MyScrollH.SetScrollInfo(myScrollH.bindingHwnd, (int)MyScrollH.SB_HORZ, ref myScrollH.si, true);
            // After the native bar takes si with redraw, the panel content follows nPos through
            // HorizontalScroll.Value.
            panel.HorizontalScroll.Value = myScrollH.si.nPos;
        }
    }
}
