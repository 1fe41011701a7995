/*
 * Drives the owner-drawn vertical bar for a RichTextBox in the same way as the Panel handler.
 * RefreshScroll maps the native vertical scroll info onto scrollInfo and republishes both to the
 * MyScrollV. BindingData writes MyScroll.si to the native bar, then scrolls the text itself with
 * the rich-edit EM_GETSCROLLPOS and EM_SETSCROLLPOS messages. Visibility depends only on the
 * native range and page, not on a WinForms scroll property, and the thumb has no minimum height.
 * The corner button is always hidden.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    /// <summary>
    /// 启用 垂直滚动条的操作
    /// </summary>
    class RichTextBoxHandle : ScrollHandle
    {
        private RichTextBox panel;
        private MyScrollV MyScroll;

        //一次滚动项目的高度
        private int unitHeight = 120;

        /// <summary>
        /// Rich-edit messages that read and write the scroll position as a POINT.
        /// </summary>
        private const int EM_GETSCROLLPOS = 0x04DD;
        private const int EM_SETSCROLLPOS = 0x04DE;

        /// <summary>
        /// SendMessage under another name, so that lParam marshals as a reference to a Point that
        /// the two messages fill or read.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr RichEditSendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref Point lParam);

        #region 构造函数 初始化

        public RichTextBoxHandle(System.Windows.Forms.Control control, MyScrollV scroll)
        {
            panel = control as RichTextBox;
            MyScroll = scroll;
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
            // The bar shows when the range is positive and either the position is below nMax or a
            // page is set.
            if (controlSI.nMax > 0 && ((controlSI.nMax > controlSI.nPos) || controlSI.nPage > 0))
            {
                scrollInfo.isVisible = true;
                scrollInfo.controlHeight = (int)controlSI.nPage - 2;
                scrollInfo.pnlBarHeight = scrollInfo.controlHeight - (MyScroll.isLeftRightBtnShow ? 34 : 0);
                // Example: nPage 300, nMax 1200 and a track of 298 with no buttons give a 74-pixel
                // thumb (300/1200*298 = 74.5, truncated).
                scrollInfo.scrollBarHeight = (int)((double)controlSI.nPage / controlSI.nMax * scrollInfo.pnlBarHeight);
                scrollInfo.scrollBarPos = (int)((double)controlSI.nPos / controlSI.nMax * scrollInfo.pnlBarHeight);
                scrollInfo.controlPos = new Point(panel.Location.X + panel.Width - 17, panel.Location.Y + 1);
                // Without a border the bar grows back to the full page height and starts at the
                // control's top edge.
                if (panel.BorderStyle == BorderStyle.None)
                {
                    scrollInfo.controlHeight += 2;
                    scrollInfo.controlPos = new Point(scrollInfo.controlPos.X, scrollInfo.controlPos.Y - 1);
                }
            }
            else { scrollInfo.isVisible = false; }

            // The corner button is never shown for a RichTextBox.
            MyScroll.btnOther.Visible = false;    //左下角页码按钮
            MyScroll.si = controlSI;
            MyScroll.scrollInfo = scrollInfo;
            MyScroll.SetScrollProperty();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        internal override void BindingData()
        {
            if (!scrollInfo.isVisible) { return; }

            //绑定公共变量中的滚动条数据到对应对象上
            controlSI = MyScroll.si;
            // After writing the native position, the box content is scrolled to that position.
            MyScrollV.SetScrollInfo(controlHandle, SB_VERT, ref controlSI, true);
            Point scrollPos = Point.Empty;
            // The current point is read first so X keeps its value; only Y is replaced by nPos.
            RichEditSendMessage(controlHandle, EM_GETSCROLLPOS, IntPtr.Zero, ref scrollPos);
            scrollPos.Y = controlSI.nPos;
            RichEditSendMessage(controlHandle, EM_SETSCROLLPOS, IntPtr.Zero, ref scrollPos);
        }
        #endregion

        #region 事件区域

        #region Mouse事件

        internal override void BtnTop_MouseClick(object sender, MouseEventArgs e)
        {
            if (!scrollInfo.isVisible) { return; }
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

            // Same wheel step as for a Panel: 120 scaled by page over range, computed in long,
            // with a negative Delta moving down.
            long unitHeight = (long)this.unitHeight * controlSI.nPage / controlSI.nMax;
            if (e.Delta < 0) { MyScroll.MoveScrollBar((int)unitHeight); }
            else { MyScroll.MoveScrollBar(-(int)unitHeight); }
        }

        #endregion

        #region 键盘事件

        internal override void Control_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    // Up and Down go through the button handlers; Enter behaves as Down.
                    BtnTop_MouseClick(null, null);
                    break;
                case Keys.PageUp:
                    if (!scrollInfo.isVisible) { break; }
                    // The page step is box height * track height / nMax, e.g. 300*298/1200 = 74.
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

        #endregion
    }
}
