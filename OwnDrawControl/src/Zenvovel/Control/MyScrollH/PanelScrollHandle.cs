/*
 * Links a Panel to MyScrollH's drawn horizontal bar. The panel's Scroll and SizeChanged events
 * re-read the scroll information through RefreshScroll, and the arrow buttons pass a fixed step of
 * 20 to MoveScrollBar. BindingData writes the position back to bindingHwnd and to the panel's
 * HorizontalScroll.
 */
using System;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyScrollH
{
    internal class PanelScrollHandle: ScrollHandle
    {
        private Panel panel;
        MyScrollH myScrollH;

        internal PanelScrollHandle(System.Windows.Forms.Control control, MyScrollH myScroll)
        {

            panel = control as Panel;
            panel.Scroll += new System.Windows.Forms.ScrollEventHandler(panel_Scroll);
            panel.SizeChanged += new EventHandler(panel_SizeChanged);
            myScrollH = myScroll;
        }

        void panel_SizeChanged(object sender, EventArgs e)
        {
            RefreshScroll();
        }

        private void panel_Scroll(object o, ScrollEventArgs e)
        {
            RefreshScroll();
        }


        internal override void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        internal override void BtnLeft_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            myScrollH.MoveScrollBar(-20);
        }

        internal override void BtnRight_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            myScrollH.MoveScrollBar(20);
        }
        /// <summary>
        /// 刷新滚动条
        /// </summary>
        public override void RefreshScroll()
        {
            MyScrollH.GetScrollInfo(myScrollH.bindingHwnd, 0, ref myScrollH.si);
            // Visibility follows the panel's own HorizontalScroll, not the page size. The bar
            // spans the whole page: page 300, max 600 and position 150 give a track of 266, a
            // thumb of 133 and a thumb offset of 66.
            if (!panel.HorizontalScroll.Visible)
            {
                myScrollH.scrollInfo.isVisible = false;
            }
            else
            {
                myScrollH.scrollInfo.isVisible = true;
                myScrollH.scrollInfo.controlWidth = (int)myScrollH.si.nPage;
                myScrollH.scrollInfo.controlPos = new System.Drawing.Point(panel.Location.X, panel.Location.Y + panel.Height - 17);
                myScrollH.scrollInfo.pnlBarWidth = myScrollH.scrollInfo.controlWidth - 34;
                myScrollH.scrollInfo.scrollWidth = (int)((double)myScrollH.si.nPage / (double)myScrollH.si.nMax * myScrollH.scrollInfo.pnlBarWidth);
                myScrollH.scrollInfo.scrollBarPos = (int)((double)myScrollH.si.nPos / (double)myScrollH.si.nMax * myScrollH.scrollInfo.pnlBarWidth);
            }
            myScrollH.SetScrollProperty();
        }

        internal override void BindingData()
        {
            MyScrollH.SetScrollInfo(myScrollH.bindingHwnd, 0, ref myScrollH.si, true);
            // The same position is also given to the panel's HorizontalScroll.Value.
            panel.HorizontalScroll.Value = myScrollH.si.nPos;
        }
    }
}
