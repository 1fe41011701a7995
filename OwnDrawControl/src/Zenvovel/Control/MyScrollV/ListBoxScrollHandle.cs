/*
 * Drives the overlay MyScrollV for a MyListBox using item units, not pixels. The range is the item
 * count, the page is the number of whole items that fit and the position is TopIndex.
 * RefreshScroll computes the thumb geometry and recolours the thumb to blend into the track when
 * the list is empty. Buttons and the wheel move the thumb through MyScroll. BindingData writes
 * MyScroll.si back through SetScrollInfo and into TopIndex. Keys move SelectedIndex and then
 * refresh.
 */
using System;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyListBox;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    #region 行情列表

    class ListBoxScrollHandle : ScrollHandle
    {
        #region Fields and Constructors

        MyListBox.MyListBox listBox;
        MyScrollV MyScroll;

        /// <summary>
        /// Cached at construction, so later ItemHeight changes reach RefreshScroll but not the
        /// button and key handlers.
        /// </summary>
        int itemHeight;
        /// <summary>
        /// Thumb colour remembered so it can be restored after an empty list swaps in the track
        /// background colour.
        /// </summary>
        Color scrollBarColor;
        public ListBoxScrollHandle(System.Windows.Forms.Control control, MyScrollV scroll)
            : base()        
        {
            this.listBox = control as MyListBox.MyListBox;
            this.MyScroll = scroll;
            this.itemHeight = this.listBox.ItemHeight;
            this.controlHandle = control.Handle;
            this.controlSI = scroll.si;
            this.scrollInfo = scroll.scrollInfo;
            this.scrollBarColor = scroll.ScrollBarBackColor;

        }

        #endregion

        #region 刷新滚动条
        public override void RefreshScroll()
        {
            if (this.listBox == null || this.MyScroll == null) return;
           
            this.controlSI.nMax = listBox.Items.Count;
            this.controlSI.nMin = 0;
            // For example, a height of 300 with 20 px items gives nPage 15. With 60 items the
            // thumb is 15 / 60 × 300 = 75 px, and TopIndex 12 puts it at 60.
            this.controlSI.nPage = (UInt32)(listBox.Height / listBox.ItemHeight);
            this.controlSI.nPos = listBox.TopIndex;
            if (listBox.Items.Count == 0)
            {
                // An empty list keeps the bar visible but paints the thumb in the track colour, so
                // no thumb shows.
                scrollInfo.isVisible = true;
                MyScroll.ScrollBarBackColor = MyScroll.ScrollBackColor;
            }
            else if(listBox.ItemHeight*listBox.Items.Count <= listBox.Height)
            {  
                scrollInfo.isVisible = false;
            }
            else
            {
                scrollInfo.isVisible = true;
                MyScroll.ScrollBarBackColor = scrollBarColor;

                scrollInfo.controlHeight = listBox.Height;
                scrollInfo.pnlBarHeight = scrollInfo.controlHeight;
                scrollInfo.scrollBarHeight = (int)((double)this.controlSI.nPage / this.controlSI.nMax * scrollInfo.pnlBarHeight);
                if (scrollInfo.scrollBarHeight < 15)
                    scrollInfo.scrollBarHeight = 15;
                scrollInfo.scrollBarPos = (int)((double)this.controlSI.nPos / this.controlSI.nMax * scrollInfo.pnlBarHeight);
                

            }
            // Set in every branch and right-aligned inside the list box, using MyScroll's own
            // width.
            scrollInfo.controlPos = new System.Drawing.Point(listBox.Location.X + listBox.Width - MyScroll.Width , listBox.Location.Y );
            this.MyScroll.btnOther.Visible = false;
            this.MyScroll.scrollInfo = scrollInfo;

            this.MyScroll.SetScrollProperty();
        }

        #endregion

        #region 实现接口
        internal override void BindingData()
        {
            // Runs before the guards, so the overlay is redrawn even when the bar is hidden.
            this.MyScroll.SetScrollProperty();
            if (this.listBox == null) return;            
            if (!scrollInfo.isVisible) return;
            controlSI = MyScroll.si;
            MyScrollV.SetScrollInfo(controlHandle, (int)ScrollControl.SBT_VERT, ref this.controlSI, true);
            // nPos is an item index, so it maps directly to TopIndex.
            this.listBox.TopIndex = (int)this.controlSI.nPos;
        }
        internal override void BtnTop_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.listBox == null) return;
            // A zero item count would divide by zero below.
            if (!scrollInfo.isVisible || this.controlSI.nMax == 0) return;
            int posChange = this.itemHeight * scrollInfo.pnlBarHeight / (int)controlSI.nMax;
            this.MyScroll.MoveScrollBar(-posChange);
        }
        internal override void BtnBottom_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.listBox == null) return;
            if (!scrollInfo.isVisible || this.controlSI.nMax == 0) return;
            int posChange = this.itemHeight * scrollInfo.pnlBarHeight / (int)controlSI.nMax;
            this.MyScroll.MoveScrollBar(posChange);           
            
        }
        internal override void Control_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this.listBox == null) return;
            if (!scrollInfo.isVisible || this.controlSI.nMax == 0) return;
            int value = 1;
            int scrollPos= 1;
            // Syncs MyScroll.si with controlSI before the move.
            this.MyScroll.si = controlSI;
            while (true)
            {                
                // Grows the item count until the step is at least one track pixel. For example,
                // pnlBarHeight 300 with 1000 items gives 0 for 1 to 3 items, and 4 items give 1200
                // / 1000 = 1. That becomes −1 for a positive Delta.
                scrollPos = -MyScroll.scrollInfo.pnlBarHeight * value / (int)controlSI.nMax * e.Delta / Math.Abs(e.Delta);
                if (Math.Abs(scrollPos) != 0)
                    break;
                value++;
            }           
            this.listBox.Focus();
            this.MyScroll.MoveScrollBar(scrollPos); 
        }
        internal override void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty list has no index to select; Up, Page Up and Page Down would set 0 and throw.
            if (this.listBox.Items.Count == 0) return;
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Up:
                    // Up and Page Up clamp at index 0; Down wraps to 0 past the last item and
                    // Page Down wraps to 0 past the next-to-last item.
                    this.listBox.SelectedIndex = this.listBox.SelectedIndex - 1 > 0 ? this.listBox.SelectedIndex - 1 : 0;
                    break;
                case Keys.Prior:
                    // Page Up moves back by the number of items that fit and stops at 0. For
                    // example, index 20 with 300 / 20 = 15 goes to 5, and index 10 goes to 0.
                    this.listBox.SelectedIndex = this.listBox.SelectedIndex - this.listBox.Height / this.itemHeight > 0 ?
                        this.listBox.SelectedIndex - this.listBox.Height / this.itemHeight : 0;
                    break;
                case Keys.Return:
                case Keys.Down:
                    this.listBox.SelectedIndex = this.listBox.SelectedIndex + 1 < this.listBox.Items.Count ?
                        this.listBox.SelectedIndex + 1 : Math.Min(0, this.listBox.Items.Count - 1);
                    break;
                case Keys.Next:
                    this.listBox.SelectedIndex = this.listBox.SelectedIndex + this.listBox.Height / this.itemHeight < this.listBox.Items.Count - 1 ?
                        this.listBox.SelectedIndex + this.listBox.Height / this.itemHeight : 0;
                    break;
                default:
                    // Other keys return without a refresh.
                    return;
            }
            // Re-reads TopIndex so the thumb follows the new selection.
            this.RefreshScroll();
        }

        #endregion
    }

    #endregion
}
