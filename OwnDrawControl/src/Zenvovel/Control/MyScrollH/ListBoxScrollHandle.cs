/*
 * Links a ListBox to MyScrollH's drawn horizontal bar by reading and writing the scroll
 * information of bindingHwnd through MyScrollH's GetScrollInfo and SetScrollInfo; arrow buttons
 * and keys do nothing here.
 */
using System.Windows.Forms;
using Gfx = System.Drawing.Graphics;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollH
{
    internal class ListBoxScrollHandle: ScrollHandle
    {
        private ListBox listBox;
        MyScrollH myScrollH;
        private int itemWidth = 1;

        internal ListBoxScrollHandle(System.Windows.Forms.Control control, MyScrollH myScroll)
        {

            listBox = control as ListBox;
            myScrollH = myScroll;
          
        }
        internal override void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        internal override void BtnLeft_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        internal override void BtnRight_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// 刷新滚动条
        /// </summary>
        public override void RefreshScroll()
        {
            MyScrollH.GetScrollInfo(myScrollH.bindingHwnd, 0, ref myScrollH.si);
            // A page of 0 hides the bar. Page 200, max 400 and position 100 give a bar 198 wide, a
            // track of 164 after 34 for the buttons, a thumb of 82 and a thumb offset of 41.
            if (myScrollH.si.nPage == 0)
            {
                myScrollH.scrollInfo.isVisible = false;
            }
            else
            {
                myScrollH.scrollInfo.isVisible = true;
                myScrollH.scrollInfo.controlWidth = (int)myScrollH.si.nPage - 2;
                myScrollH.scrollInfo.controlPos = new System.Drawing.Point(listBox.Location.X + 1, listBox.Location.Y + listBox.Height - 17);
                myScrollH.scrollInfo.pnlBarWidth = myScrollH.scrollInfo.controlWidth - 34;
                myScrollH.scrollInfo.scrollWidth = (int)((double)myScrollH.si.nPage / (double)myScrollH.si.nMax * myScrollH.scrollInfo.pnlBarWidth);
                myScrollH.scrollInfo.scrollBarPos = (int)((double)myScrollH.si.nPos / (double)myScrollH.si.nMax * myScrollH.scrollInfo.pnlBarWidth);
            }
            myScrollH.SetScrollProperty();
        }

        internal override void BindingData()
        { 
            // The reverse of the read in RefreshScroll: the current si goes back to bindingHwnd.
            MyScrollH.SetScrollInfo(myScrollH.bindingHwnd, 0, ref myScrollH.si, true);
        }
    }
}
