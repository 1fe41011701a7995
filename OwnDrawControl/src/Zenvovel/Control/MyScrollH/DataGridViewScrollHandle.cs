using System;
using System.Reflection;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyScrollH
{
    /// <summary>
    /// Keeps the custom horizontal bar in step with a MyDataGridView. myScrollH.si holds positions
    /// in content pixels and myScrollH.scrollInfo holds them in bar pixels.
    /// </summary>
    internal class DataGridViewScrollHandle : ScrollHandle
    {
        private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView dgv;
        MyScrollH myScrollH;

        internal DataGridViewScrollHandle(System.Windows.Forms.Control control, MyScrollH myScroll)
        {
            
            dgv = control as OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridView;
            // A resize changes the page width, so the bar is recalculated and brought in front of
            // the grid again.
            dgv.Resize += new System.EventHandler(dgv_Resize);
            myScrollH = myScroll;
        }
        bool isScrollV=false;
        bool isScrollH = false;
        /// <summary>
        /// Mono's grid only stores HorizontalScrollingOffset and FirstDisplayedScrollingColumnIndex;
        /// it draws from this first column of its own, which only its own scrolling moves. Null
        /// outside Mono.
        /// </summary>
        private static readonly FieldInfo monoFirstColumn = typeof(DataGridView).GetField("first_col_index", BindingFlags.Instance | BindingFlags.NonPublic);

        private void dgv_Resize(object o, EventArgs e)
        {
            myScrollH.RefreshScroll();
            myScrollH.BringToFront();
        }


        internal override void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                        // The keys reuse the button handlers with null arguments, so those
                        // handlers must not read sender or e.
                        BtnLeft_MouseClick(null, null);
                    break;
                case Keys.Right:
                        BtnRight_MouseClick(null, null);
                    break;
            }
        }

        internal override void  BtnLeft_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
           
            if (dgv == null) return;
            // Steps back by the width of the column just left of the first one shown. At column 0
            // the position is only clamped.
            if (dgv.FirstDisplayedScrollingColumnIndex > 0)
            {
                myScrollH.si.nPos = myScrollH.si.nPos - dgv.Columns[dgv.FirstDisplayedScrollingColumnIndex - 1].Width;
            }

            if (myScrollH.si.nPos < 0)
                myScrollH.si.nPos = 0;
            // Converts the content position to bar pixels. For example, nPos 200, nMax 1000 and
            // pnlBarWidth 300 give 60. MoveScrollBar takes the difference from the current bar
            // position.
            int cy = (int)((double)myScrollH.si.nPos / (double)myScrollH.si.nMax * myScrollH.scrollInfo.pnlBarWidth);

            myScrollH.MoveScrollBar(cy - myScrollH.scrollInfo.scrollBarPos);
        }

        internal override void  BtnRight_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv == null) return;
            // Steps forward by the width of the first shown column, then clamps so the page cannot
            // run past the end of the content. (FirstDisplayedCell, whose width this took, stays
            // null in Mono's grid.)
            myScrollH.si.nPos = myScrollH.si.nPos + dgv.Columns[dgv.FirstDisplayedScrollingColumnIndex].Width; // 按钮右侧
            if (myScrollH.si.nPos > myScrollH.si.nMax - myScrollH.si.nPage +1)
                myScrollH.si.nPos = (int)(myScrollH.si.nMax - myScrollH.si.nPage + 1); //最右侧
            // Multiplying before dividing keeps integer precision, e.g. 601 * 300 / 1000 = 180.
            int cy = (int)(myScrollH.si.nPos * myScrollH.scrollInfo.pnlBarWidth / myScrollH.si.nMax);// 滑块右侧
            myScrollH.MoveScrollBar(cy - myScrollH.scrollInfo.scrollBarPos);
        }
        /// <summary>
        /// 刷新滚动条
        /// </summary>
        public override void RefreshScroll()
        {
            if (dgv == null)
            {
                myScrollH.scrollInfo.isVisible = false;
                return;
            }

            int colWidth = 0;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (col.Visible)
                {
                    colWidth += col.Width;
                }
            }
            // The extra 1 matches the total used in isScrollVVisible, so both compare the same
            // width.
            colWidth += 1;
            isScrollVVisible(dgv);
            myScrollH.si.nMax = colWidth + (dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0);
            myScrollH.si.nMin = 0;
            // The page is narrowed by 17 when a vertical bar is judged present.
            myScrollH.si.nPage = (uint)(dgv.Width - (isScrollV ? 17 : 0));
            // Under Mono the grid's offset is the one its own scrolling last stored, and Mono
            // scrolls a grid by its own reckoning (it counts hidden columns as shown) when a click
            // or a key makes a cell current: between press and click the grid moved under the
            // pointer. While the bar is in use it keeps its own position (none while the columns
            // fit) and puts the grid back there.
            if (monoFirstColumn == null || !dgv.IsScrollHVisible)
                myScrollH.si.nPos = dgv.HorizontalScrollingOffset;
            else
            {
                if (myScrollH.si.nPage >= myScrollH.si.nMax)
                    myScrollH.si.nPos = 0;
                BindingData();
            }

            // Visibility comes from isScrollH in both branches. The bar geometry is only
            // recomputed when the content is wider than the page.
            if (myScrollH.si.nPage >= myScrollH.si.nMax)
            {
                myScrollH.scrollInfo.isVisible = isScrollH;
            }
            else
            {
                myScrollH.scrollInfo.isVisible = isScrollH;
                myScrollH.scrollInfo.contentWidth = (int)myScrollH.si.nMax;
                myScrollH.scrollInfo.controlWidth = (int)myScrollH.si.nPage - 2;
                myScrollH.scrollInfo.pnlBarWidth = myScrollH.scrollInfo.controlWidth - (myScrollH.isLeftRightBtnShow ? 34 : 0);
                myScrollH.scrollInfo.scrollBarPos = (int)((double)myScrollH.si.nPos / (double)myScrollH.si.nMax * myScrollH.scrollInfo.pnlBarWidth);
                // The thumb width is the page's share of the track, e.g. nPage 400 of nMax 1000 on
                // a 300 track gives 120.
                myScrollH.scrollInfo.scrollWidth = (int)((double)myScrollH.si.nPage / (double)myScrollH.si.nMax * myScrollH.scrollInfo.pnlBarWidth);
                // Without a border the bar sits on the grid's bottom edge and takes back the 2
                // pixels subtracted above.
                if (dgv.BorderStyle == BorderStyle.None)
                {
                    myScrollH.scrollInfo.controlPos = new System.Drawing.Point(dgv.Location.X, dgv.Location.Y + dgv.Height - 17);
                    myScrollH.scrollInfo.controlWidth += 2;
                }
                else
                {
                    myScrollH.scrollInfo.controlPos = new System.Drawing.Point(dgv.Location.X + 1, dgv.Location.Y + dgv.Height - 18);
                }
            }
            // The grid's IsScrollHVisible overrides every visibility result computed above.
            if (!dgv.IsScrollHVisible)
                myScrollH.scrollInfo.isVisible = false;
            // Must run last so that it sees every field set above.
            myScrollH.SetScrollProperty();
        }

        /// <summary>
        /// Sets both isScrollH and isScrollV. Row height is estimated as Rows.Count *
        /// RowTemplate.Height, so rows of other heights are not measured. Each bar takes 17 pixels
        /// from the other axis, which can make the second bar necessary too.
        /// </summary>
        private void isScrollVVisible(DataGridView dgv)
        {
            isScrollV = false;
            if (dgv.ScrollBars == ScrollBars.None)
            {
                isScrollH = false;
                isScrollV = false;
                return;
            }
            if (!isScrollV)
            {
                float width = 0;
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (col.Visible)
                    {
                        width += col.Width;  
                    }
                }
                width += 1;
                width += dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0;
                if (width > dgv.Width)
                {
                    isScrollH = true;
                    if (dgv.Rows.Count * dgv.RowTemplate.Height + dgv.ColumnHeadersHeight > dgv.Height - 17)
                        isScrollV = true;
                    else
                        isScrollV = false;

                }
                else
                {
                    isScrollH = false;
                    if (dgv.Rows.Count * dgv.RowTemplate.Height + dgv.ColumnHeadersHeight > dgv.Height)
                    {
                        isScrollV = true;
                        if (width > dgv.Width - 17)
                            isScrollH = true;
                    }
                    else
                        isScrollV = false;
                }
            }
            // The ScrollBars setting then removes whichever bar the grid does not allow.
            if (dgv.ScrollBars == ScrollBars.Horizontal)
            {
                isScrollV = false;
                return;
            }
            if (dgv.ScrollBars == ScrollBars.Vertical)
            {
                isScrollH = false;
            }
        }

        internal override void BindingData()
        {
            if (dgv == null)
                return;
            // Data flows from bar to grid: the stored position is pushed into the grid's
            // horizontal offset.
            dgv.HorizontalScrollingOffset = myScrollH.si.nPos;
            // Mono's grid draws from its own first column instead: that is set to the first column
            // whose left edge the position reaches, or from which the rest fits the page, so the
            // right end shows the last columns.
            if (monoFirstColumn != null)
            {
                int col = 0;
                for (int left = 0; col < dgv.Columns.Count - 1 && left < myScrollH.si.nPos && left + myScrollH.si.nPage + 1 < myScrollH.si.nMax; col++)
                    left += dgv.Columns[col].Visible ? dgv.Columns[col].Width : 0;
                monoFirstColumn.SetValue(dgv, col);
                dgv.FirstDisplayedScrollingColumnIndex = col;
                dgv.Invalidate();
            }
        }
    }
}
