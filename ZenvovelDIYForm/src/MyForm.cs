using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenvovelDIYForm
{
    /// <summary>
    /// 自绘标题栏的窗体。没有系统边框；顶部TitleHeight高的标题栏画出图标和标题（TitleFontColor），
    /// 右端按DIYMinimizeBox、DIYMaximizeBox、DIYCloseBox画出最小化、最大化、关闭按钮，鼠标经过时
    /// 底色为MouseEnterBoxBackColor。按住标题栏拖动窗体，DoubleBig时双击标题栏最大化或还原；
    /// IsResize时可拖动窗体边缘改变大小。BorderColor不为空时画出1像素边框；窗体四周留1像素内边距，
    /// 停靠的内容不盖住边框。
    /// </summary>
    public class MyForm : Form
    {
        /// <summary>
        /// 标题栏高度
        /// </summary>
        protected const int TitleHeight = 26;
        /// <summary>
        /// 标题栏按钮宽度
        /// </summary>
        private const int BoxWidth = 30;
        /// <summary>
        /// 可拖动改变大小的边缘宽度
        /// </summary>
        private const int ResizeBand = 4;

        private Color titleFontColor = Color.White;
        private Color mouseEnterBoxBackColor = Color.FromArgb(80, 130, 200);
        private Color borderColor = Color.Empty;
        private bool diyMaximizeBox = true;
        private bool diyMinimizeBox = true;
        private bool diyCloseBox = true;
        private bool isResize = true;
        private bool doubleBig = true;

        /// <summary>
        /// 鼠标所在的标题栏按钮：0无，1最小化，2最大化，3关闭
        /// </summary>
        private int hoverBox = 0;
        private bool isMoving = false;
        /// <summary>
        /// 正在拖动的边缘，None为没有
        /// </summary>
        private AnchorStyles resizeEdges = AnchorStyles.None;
        private Point mouseStart;
        private Rectangle boundsStart;

        #region 属性
        [Browsable(true), Description("标题文字及标题栏按钮符号的颜色")]
        public Color TitleFontColor
        {
            get { return titleFontColor; }
            set { titleFontColor = value; InvalidateTitle(); }
        }

        [Browsable(true), Description("鼠标经过标题栏按钮时的背景颜色")]
        public Color MouseEnterBoxBackColor
        {
            get { return mouseEnterBoxBackColor; }
            set { mouseEnterBoxBackColor = value; InvalidateTitle(); }
        }

        [Browsable(true), Description("窗体边框颜色，为空时不画边框")]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        [Browsable(true), Description("是否显示自绘的最大化按钮")]
        public bool DIYMaximizeBox
        {
            get { return diyMaximizeBox; }
            set { diyMaximizeBox = value; InvalidateTitle(); }
        }

        [Browsable(true), Description("是否显示自绘的最小化按钮")]
        public bool DIYMinimizeBox
        {
            get { return diyMinimizeBox; }
            set { diyMinimizeBox = value; InvalidateTitle(); }
        }

        [Browsable(true), Description("是否显示自绘的关闭按钮")]
        public bool DIYCloseBox
        {
            get { return diyCloseBox; }
            set { diyCloseBox = value; InvalidateTitle(); }
        }

        [Browsable(true), Description("是否可以拖动边缘改变窗体大小")]
        public bool IsResize
        {
            get { return isResize; }
            set { isResize = value; }
        }

        [Browsable(true), Description("双击标题栏是否最大化或还原")]
        public bool DoubleBig
        {
            get { return doubleBig; }
            set { doubleBig = value; }
        }
        #endregion

        public MyForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            // The 1 px sides and the TitleHeight top keep docked children off the border and the
            // title bar.
            this.Padding = new Padding(1, TitleHeight, 1, 1);
            // Everything is painted by OnPaint. ResizeRedraw repaints the whole form on resize,
            // because the boxes are placed from the right edge.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        #region 绘制
        private void InvalidateTitle()
        {
            // Only the title strip is repainted, for changes that affect nothing below it.
            Invalidate(new Rectangle(0, 0, ClientSize.Width, TitleHeight));
        }

        /// <summary>
        /// The boxes from the right edge: close, maximize, minimize, each shown only when its
        /// DIY flag is on; a hidden box takes no room.
        /// </summary>
        private Rectangle GetBoxRect(int box)
        {
            // Starts at Width - 1 so the rightmost column stays free for the border. With Width
            // 300 and all boxes shown, close is at x 269, maximize at 239 and minimize at 209,
            // each 30x25 from y 1.
            int x = ClientSize.Width - 1;
            for (int i = 3; i >= 1; i--)
            {
                if (!IsBoxShown(i))
                {
                    continue;
                }
                x -= BoxWidth;
                if (i == box)
                {
                    return new Rectangle(x, 1, BoxWidth, TitleHeight - 1);
                }
            }
            // Returned for a hidden box or any number outside 1 to 3.
            return Rectangle.Empty;
        }

        private bool IsBoxShown(int box)
        {
            switch (box)
            {
                case 1:
                    return diyMinimizeBox;
                case 2:
                    return diyMaximizeBox;
                case 3:
                    return diyCloseBox;
            }
            return false;
        }

        private int BoxAt(Point point)
        {
            // Returns 0 when the point is on no shown box, and callers treat 0 as the bare title
            // bar.
            for (int i = 1; i <= 3; i++)
            {
                if (IsBoxShown(i) && GetBoxRect(i).Contains(point))
                {
                    return i;
                }
            }
            return 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            int textLeft = 8;
            if (this.ShowIcon && this.Icon != null)
            {
                // The icon is centred vertically at y (26 - 16) / 2 = 5, and the text then starts
                // after it at x 26.
                g.DrawIcon(this.Icon, new Rectangle(6, (TitleHeight - 16) / 2, 16, 16));
                textLeft = 26;
            }
            // The title text stops at the leftmost shown box. With no boxes shown it runs to Width
            // - 1.
            int boxLeft = ClientSize.Width - 1;
            for (int i = 1; i <= 3; i++)
            {
                if (IsBoxShown(i))
                {
                    boxLeft = Math.Min(boxLeft, GetBoxRect(i).Left);
                }
            }
            // Clamped so that a form narrower than the icon plus the boxes gets an empty text area
            // rather than a negative width.
            Rectangle textRect = new Rectangle(textLeft, 0, Math.Max(boxLeft - textLeft, 0), TitleHeight);
            TextRenderer.DrawText(g, this.Text, this.Font, textRect, titleFontColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);

            for (int i = 1; i <= 3; i++)
            {
                if (IsBoxShown(i))
                {
                    DrawBox(g, i, GetBoxRect(i));
                }
            }

            if (!borderColor.IsEmpty)
            {
                using (Pen pen = new Pen(borderColor))
                {
                    // Width - 1 and Height - 1 are used because DrawRectangle also covers its
                    // right and bottom edge pixels.
                    g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
            }
        }

        /// <summary>
        /// A bar for minimize, a square (two when maximized) for maximize, a cross for close,
        /// drawn in TitleFontColor over MouseEnterBoxBackColor when the mouse is on the box.
        /// </summary>
        private void DrawBox(Graphics g, int box, Rectangle rect)
        {
            if (box == hoverBox)
            {
                using (SolidBrush brush = new SolidBrush(mouseEnterBoxBackColor))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            // half = 5 gives a 10 px glyph centred in the box. The minimize bar sits at cy + 4.
            int cx = rect.X + rect.Width / 2;
            int cy = rect.Y + rect.Height / 2;
            int half = 5;
            // Saved and restored so that anti-aliasing does not carry over to the border drawn
            // later in OnPaint.
            SmoothingMode mode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(titleFontColor, 1.5f))
            {
                switch (box)
                {
                    case 1:
                        g.DrawLine(pen, cx - half, cy + half - 1, cx + half, cy + half - 1);
                        break;
                    case 2:
                        if (this.WindowState == FormWindowState.Maximized)
                        {
                            // When maximized, two 8x8 squares offset by 2 px show the restore
                            // glyph.
                            g.DrawRectangle(pen, cx - half + 2, cy - half, half * 2 - 2, half * 2 - 2);
                            g.DrawRectangle(pen, cx - half, cy - half + 2, half * 2 - 2, half * 2 - 2);
                        }
                        else
                        {
                            g.DrawRectangle(pen, cx - half, cy - half, half * 2, half * 2);
                        }
                        break;
                    case 3:
                        g.DrawLine(pen, cx - half, cy - half, cx + half, cy + half);
                        g.DrawLine(pen, cx + half, cy - half, cx - half, cy + half);
                        break;
                }
            }
            g.SmoothingMode = mode;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            InvalidateTitle();
        }
        #endregion

        #region 鼠标
        /// <summary>
        /// Which edges the point is near, within ResizeBand; none when the form is maximized or
        /// IsResize is off.
        /// </summary>
        private AnchorStyles EdgesAt(Point point)
        {
            AnchorStyles edges = AnchorStyles.None;
            // Any state other than Normal, maximized or minimized, gives no edges, so no resize
            // cursor appears and no resize starts.
            if (!isResize || this.WindowState != FormWindowState.Normal)
            {
                return edges;
            }
            // Near a corner two flags are set, and CursorFor turns that pair into a diagonal
            // cursor.
            if (point.X < ResizeBand)
            {
                edges |= AnchorStyles.Left;
            }
            if (point.X >= ClientSize.Width - ResizeBand)
            {
                edges |= AnchorStyles.Right;
            }
            if (point.Y < ResizeBand)
            {
                edges |= AnchorStyles.Top;
            }
            if (point.Y >= ClientSize.Height - ResizeBand)
            {
                edges |= AnchorStyles.Bottom;
            }
            return edges;
        }

        private static Cursor CursorFor(AnchorStyles edges)
        {
            bool left = (edges & AnchorStyles.Left) != 0;
            bool right = (edges & AnchorStyles.Right) != 0;
            bool top = (edges & AnchorStyles.Top) != 0;
            bool bottom = (edges & AnchorStyles.Bottom) != 0;
            // Corners are tested first, so two flags never fall through to a straight cursor.
            if ((left && top) || (right && bottom))
            {
                return Cursors.SizeNWSE;
            }
            if ((right && top) || (left && bottom))
            {
                return Cursors.SizeNESW;
            }
            if (left || right)
            {
                return Cursors.SizeWE;
            }
            if (top || bottom)
            {
                return Cursors.SizeNS;
            }
            return Cursors.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // Both the start point and the start bounds are kept, in screen coordinates. Each move
            // is then computed from this start, so the deltas do not depend on the form moving
            // under the cursor.
            mouseStart = MousePosition;
            boundsStart = this.Bounds;
            resizeEdges = EdgesAt(e.Location);
            // An edge press takes precedence over a title drag. The top ResizeBand strip lies
            // inside the title bar, so a press within 4 px of an edge resizes even over a box.
            if (resizeEdges != AnchorStyles.None)
            {
                return;
            }
            // Presses on a box do not start a move, so they can reach OnMouseUp as clicks.
            if (e.Y < TitleHeight && BoxAt(e.Location) == 0 && this.WindowState == FormWindowState.Normal)
            {
                isMoving = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point now = MousePosition;
            int dx = now.X - mouseStart.X;
            int dy = now.Y - mouseStart.Y;
            if (resizeEdges != AnchorStyles.None)
            {
                Rectangle r = boundsStart;
                // With no MinimumSize set, the floor is 120 x 36, enough for four box widths and a
                // sliver below the title.
                Size min = this.MinimumSize.IsEmpty ? new Size(BoxWidth * 4, TitleHeight + 10) : this.MinimumSize;
                if ((resizeEdges & AnchorStyles.Left) != 0)
                {
                    // The width is clamped before X is derived, so the right edge stays put and
                    // the form stops at the minimum instead of sliding. Example: X 100, Width 300
                    // and dx 250 give Width 120 and X 280.
                    int width = Math.Max(r.Width - dx, min.Width);
                    r.X = r.Right - width;
                    r.Width = width;
                }
                if ((resizeEdges & AnchorStyles.Right) != 0)
                {
                    r.Width = Math.Max(r.Width + dx, min.Width);
                }
                if ((resizeEdges & AnchorStyles.Top) != 0)
                {
                    int height = Math.Max(r.Height - dy, min.Height);
                    r.Y = r.Bottom - height;
                    r.Height = height;
                }
                if ((resizeEdges & AnchorStyles.Bottom) != 0)
                {
                    r.Height = Math.Max(r.Height + dy, min.Height);
                }
                this.Bounds = r;
                return;
            }
            if (isMoving)
            {
                this.Location = new Point(boundsStart.X + dx, boundsStart.Y + dy);
                return;
            }
            // The cursor and the box hover are updated only while no drag or resize is in
            // progress.
            this.Cursor = CursorFor(EdgesAt(e.Location));
            int box = BoxAt(e.Location);
            if (box != hoverBox)
            {
                hoverBox = box;
                InvalidateTitle();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing after a move or resize press, even one that moved nothing, never fires a
            // box action.
            bool wasDragging = isMoving || resizeEdges != AnchorStyles.None;
            isMoving = false;
            resizeEdges = AnchorStyles.None;
            if (wasDragging || e.Button != MouseButtons.Left)
            {
                return;
            }
            switch (BoxAt(e.Location))
            {
                case 1:
                    this.WindowState = FormWindowState.Minimized;
                    break;
                case 2:
                    ToggleMaximize();
                    break;
                case 3:
                    this.Close();
                    break;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hoverBox != 0)
            {
                hoverBox = 0;
                InvalidateTitle();
            }
            // The resize cursor is left in place while a resize is in progress.
            if (resizeEdges == AnchorStyles.None)
            {
                this.Cursor = Cursors.Default;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // Double-clicks on a box are excluded, so they do not also toggle maximize.
            if (doubleBig && e.Y < TitleHeight && BoxAt(e.Location) == 0)
            {
                ToggleMaximize();
            }
        }

        private void ToggleMaximize()
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            // Repaints the title so the maximize glyph switches between one and two squares.
            InvalidateTitle();
        }
        #endregion
    }
}
