/*
 * Keeps an overlay vertical scroll bar (MyScrollV) in step with a DataGridView by working out
 * scroll positions from row count times RowTemplate.Height, not from the grid's own scroll bar.
 * Resizing the grid moves the overlay, recomputes its thumb and brings it to the front. Button
 * clicks and wheel turns convert a row step into track pixels and move the thumb. BindingData then
 * turns the thumb position back into FirstDisplayedScrollingRowIndex. Arrow and page keys change
 * the selected row and call RefreshScroll so the thumb follows the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    #region DGV
    class DataGridViewScrollHandle : ScrollHandle
    {
        #region Fields and Constructors

        private DataGridView dgv;
        /// <summary>
        /// Overlay bar that receives the computed si range and scrollInfo geometry and draws the
        /// thumb from them.
        /// </summary>
        private MyScrollV MyScroll;
        /// <summary>
        /// 垂直滚动条的状态
        /// </summary>
        private bool isScrollV = false;
        /// <summary>
        /// 水平滚动条的状态
        /// </summary>
        private bool isScrollH = false;
        /// <summary>
        /// The control is cast with as, and the handler subscribes to Resize so every size change
        /// repositions and refreshes the overlay.
        /// </summary>
        internal DataGridViewScrollHandle(System.Windows.Forms.Control control, MyScrollV scroll)
            : base()
        {
            this.dgv = control as DataGridView;
            this.dgv.Resize += new EventHandler(dgv_Resize);
            this.MyScroll = scroll;
        }

        #endregion
        private void dgv_Resize(object sender, EventArgs e)
        {
            // A bordered grid puts the bar 18 px in from its right edge and 1 px down, inside the
            // border; a borderless grid uses 17 px and no vertical offset.
            if (this.dgv.BorderStyle != BorderStyle.None)
            {
                this.MyScroll.Location = new Point(this.dgv.Location.X + this.dgv.Width - 18, this.dgv.Location.Y + 1);
            }
            else
            {
                this.MyScroll.Location = new Point(this.dgv.Location.X + this.dgv.Width - 17, this.dgv.Location.Y);
            }

            this.RefreshScroll();
            // Called after RefreshScroll so the overlay is drawn above the grid it covers.
            this.MyScroll.BringToFront();
            
        }

        #region 刷新滚动条
        /// <summary>
        /// 刷新滚动条
        /// </summary>
        public override void RefreshScroll()
        {
            if (dgv == null || this.MyScroll == null)
            {
                this.MyScroll.scrollInfo.isVisible = false;
                return;
            }

            //计算垂直滚动条是否可见
            this.isScrollVVisible(this.dgv);
            if (this.isScrollH && this.isScrollV)
                this.MyScroll.btnOther.Visible = true;
            else
                this.MyScroll.btnOther.Visible = false;
            // The range is in pixels. For example, 50 rows of 22 px give nMax 1100.
            this.MyScroll.si.nMax = this.dgv.Rows.Count * this.dgv.RowTemplate.Height;
            this.MyScroll.si.nMin = 0;
            // The page is the grid height less the column header and less 17 px when a horizontal
            // bar is shown. For example, 300 − 23 − 17 = 260.
            this.MyScroll.si.nPage = (UInt32)(this.dgv.Height - (this.dgv.ColumnHeadersVisible ? this.dgv.ColumnHeadersHeight : 0) - (this.isScrollH ? 17 : 0));
            this.MyScroll.si.nPos = this.dgv.FirstDisplayedScrollingRowIndex * this.dgv.RowTemplate.Height;

            // If all rows fit in the page the bar is hidden. For example, 10 rows × 22 = 220 is
            // not more than 260.
            if (this.MyScroll.si.nPage >= this.MyScroll.si.nMax)
            {
                this.MyScroll.scrollInfo.isVisible = false;
            }
            else
            {
                this.MyScroll.scrollInfo.isVisible = true;
                this.MyScroll.scrollInfo.controlHeight = this.dgv.Height;
                this.MyScroll.scrollInfo.pnlBarHeight = this.MyScroll.scrollInfo.controlHeight -
                    (this.MyScroll.isLeftRightBtnShow ? 34 : 0);
                // Thumb and track scale by page/range. For example, nPage 260, nMax 1100 and
                // pnlBarHeight 266 (300 − 34 with buttons) give a 62 px thumb.
                // FirstDisplayedScrollingRowIndex 10 gives nPos 220 and a thumb position of 53.
                this.MyScroll.scrollInfo.scrollBarHeight = (int)((double)this.MyScroll.si.nPage / this.MyScroll.si.nMax * this.MyScroll.scrollInfo.pnlBarHeight);
                this.MyScroll.scrollInfo.scrollBarPos = (int)((double)this.MyScroll.si.nPos / this.MyScroll.si.nMax * this.MyScroll.scrollInfo.pnlBarHeight);
                if (this.dgv.BorderStyle != BorderStyle.None)
                {
                    this.MyScroll.scrollInfo.controlPos = new Point(this.dgv.Location.X + this.dgv.Width - 18, this.dgv.Location.Y + 1);
                }
                else
                {
                    this.MyScroll.scrollInfo.controlPos = new Point(this.dgv.Location.X + this.dgv.Width - 17, this.dgv.Location.Y);
                }
            }

            // Runs in both branches, so a hidden state is also applied to the overlay.
            this.MyScroll.SetScrollProperty();
        }

        /// <summary>
        /// A horizontal bar takes 17 px of height and a vertical bar takes 17 px of width, so each
        /// can bring in the other. For example, with columns totalling 500 in a 490 px grid, H is
        /// set. Then 20 rows × 22 + 23 = 463 px exceeds 470 − 17, so V is set too.
        /// </summary>
        private void isScrollVVisible(DataGridView dgv)
        {
            this.isScrollV = false;
            if (!this.isScrollV)
            {
                int colWidth = 0;
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (col.Visible)
                    {
                        colWidth += col.Width;
                    }
                }
                // The row header width counts toward the content width when row headers are shown.
                colWidth += dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0;
                if (colWidth > dgv.Width)
                {
                    this.isScrollH = true;

                    if (dgv.Rows.Count * dgv.RowTemplate.Height + (dgv.ColumnHeadersVisible ? dgv.ColumnHeadersHeight : 0) > dgv.Height - 17)
                    {
                        this.isScrollV = true;
                    }
                    else
                    {
                        this.isScrollV = false;
                    }
                    
                }
                else
                {
                    this.isScrollH = false;
                    if (dgv.Rows.Count * dgv.RowTemplate.Height + (dgv.ColumnHeadersVisible ? dgv.ColumnHeadersHeight : 0) > dgv.Height)
                    {
                        this.isScrollV = true;
                        // The vertical bar narrows the visible width by 17 px, which can push the
                        // columns past it and bring in the horizontal bar.
                        if (colWidth > dgv.Width - 17)
                        {
                            this.isScrollH = true;
                        }
                    }
                    else
                    {
                        this.isScrollV = false;
                    }
                }
            }
        }
        #endregion

        #region 实现接口
        internal override void BindingData()
        {
            if (this.dgv == null) return;
            // Maps the pixel position back to a row index. Adding .9999999 before truncating
            // rounds a fractional row up. For example, nPos 230 with 22 px rows gives 10.45 → row
            // 11, while nPos 220 stays at row 10.
            this.dgv.FirstDisplayedScrollingRowIndex = (int)((double)this.MyScroll.si.nPos/(this.dgv.RowTemplate.Height + this.dgv.RowTemplate.DividerHeight) + .9999999);
        }
        internal override void BtnTop_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.dgv == null) return;
            // One row's height is scaled from content pixels to track pixels, multiplying before
            // the integer divide. For example, 22 × 266 / 1100 = 5 px.
            int posChange = (dgv.RowTemplate.Height + dgv.RowTemplate.DividerHeight) * MyScroll.scrollInfo.pnlBarHeight / (int)MyScroll.si.nMax;
            this.MyScroll.MoveScrollBar(-posChange);
        }
        internal override void BtnBottom_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.dgv == null) return;
            int posChange = (dgv.RowTemplate.Height + dgv.RowTemplate.DividerHeight) * MyScroll.scrollInfo.pnlBarHeight / (int)MyScroll.si.nMax;
            this.MyScroll.MoveScrollBar(posChange);
        }
        internal override void Control_MouseWheel(object sender, MouseEventArgs e)
        {
            // An empty range would divide by zero below.
            if (MyScroll.si.nMax == 0) return;
            int triggleNum = 3;   //每滚动一次触发的行数
            int value = 1;
                // Three rows are scaled to track pixels, and the sign of Delta sets the direction.
                // For example, 3 × 22 × 266 / 1100 ≈ 15.96, cast to −15 for a positive (upward)
                // Delta.
                value = -(int)((double)(triggleNum * (dgv.RowTemplate.Height) * MyScroll.scrollInfo.pnlBarHeight) / MyScroll.si.nMax * e.Delta / Math.Abs(e.Delta));
                if (value == 0) return;
                this.MyScroll.MoveScrollBarToNewLocation(value);
                // Pushes the moved thumb back into the grid's first displayed row.
                BindingData();

        }
        internal override void Control_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Up:
                case Keys.Prior:
                    int rowIndex = 0;
                    int cellIndex = 0;
                    if (this.dgv.SelectionMode == DataGridViewSelectionMode.CellSelect
                        || this.dgv.SelectionMode == DataGridViewSelectionMode.RowHeaderSelect)
                    {
                        if (this.dgv.SelectedCells.Count > 0)
                        {
                            rowIndex = dgv.SelectedCells[0].RowIndex;
                            cellIndex = dgv.SelectedCells[0].ColumnIndex;
                            dgv.Rows[rowIndex].Cells[cellIndex].Selected = true;
                        }
                    }
                    else if (this.dgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                    {
                        if (this.dgv.SelectedRows.Count > 0)
                        {
                            // In full-row mode Up moves to the previous row and stops at 0. For
                            // example, index 1 goes to 0, and index 0 gives −1, which is clamped
                            // to 0.
                            int index1 = this.dgv.SelectedRows[0].Index - 1 > 0 ? this.dgv.SelectedRows[0].Index - 1 : 0;
                            dgv.Rows[index1].Selected = true;
                        }
                    }
                    // Re-reads the grid's first displayed row so the thumb matches after the
                    // selection change.
                    RefreshScroll();
                    break;
                case Keys.Enter:
                case Keys.Next:
                case Keys.Down:
                    int rowIndex1 = 0;
                    int cellIndex1 = 0;
                    if (this.dgv.SelectionMode == DataGridViewSelectionMode.CellSelect
                        || this.dgv.SelectionMode == DataGridViewSelectionMode.RowHeaderSelect)
                    {
                        if (this.dgv.SelectedCells.Count > 0)
                        {
                            rowIndex1 = dgv.SelectedCells[0].RowIndex;
                            cellIndex1 = dgv.SelectedCells[0].ColumnIndex;
                            dgv.Rows[rowIndex1].Cells[cellIndex1].Selected = true;
                        }
                    }
                    else if (this.dgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                    {
                        if (this.dgv.SelectedRows.Count > 0)
                        {
                            int index1 = this.dgv.SelectedRows[0].Index + 1 < this.dgv.Rows.Count - 1 ? this.dgv.SelectedRows[0].Index + 1 : 0;
                            dgv.Rows[index1].Selected = true;
                        }
                    }
                    // Re-reads the grid's first displayed row so the thumb matches after the
                    // selection change.
                    RefreshScroll();
                    break;
            }
        }

        #endregion
    }
    #endregion
}
