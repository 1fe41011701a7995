/*
 * Draws one or two rounded, colored buttons centered in a DataGridView cell and recolors a button
 * while the mouse is over it. Paint and the mouse handlers all go through PrivatePaint, which
 * picks a one- or two-button layout from BtnCount. The layout methods store each button's
 * rectangle in recFirst and recSecond, and the mouse-move handlers hit-test later mouse positions
 * against those stored rectangles. Hover state lives in per-cell flags, while the last column and
 * row seen are kept in static fields shared by every instance of the cell. Hover redraws paint
 * straight onto the grid's surface without clearing the background.
 */
namespace OwnDrawControl.Zenvovel.Control.MyDataGridView
{
    using OwnDrawControl.Zenvovel.Control.MyButton;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// BtnCount of 1 or 2 selects a layout; with any other value PrivatePaint draws nothing and
    /// Paint draws only the border. The property setters store what they are given with no checks.
    /// </summary>
    public class MyDataGridViewButtonCell : DataGridViewButtonCell
    {
        /// <summary>
        /// Starts at 1, so a new cell draws a single button once a text and a color are supplied.
        /// </summary>
        private int btnCount = 1;
        /// <summary>
        /// The three lists are index-aligned: entry 0 belongs to the first button and entry 1 to
        /// the second.
        /// </summary>
        private List<Color> btnColorList = new List<Color>();
        /// <summary>
        /// Optional; when it lacks an entry for a button, the painters fall back to that button's
        /// normal color from btnColorList.
        /// </summary>
        private List<Color> btnMouseOverColorList = new List<Color>();
        private List<string> btnTextList = new List<string>();
        /// <summary>
        /// Static, so every cell of this type shares these two indices; the last mouse move over
        /// any such cell sets them.
        /// </summary>
        private static int nowColIndex;
        private static int nowRowIndex;
        /// <summary>
        /// Per-cell hover flags; the painters read them to choose between hover and normal colors.
        /// </summary>
        private bool mouseOnFirstButton = false;
        private bool mouseOnSecondButton = false;
        private bool mouseOnThirdButton = false;
        /// <summary>
        /// Filled in by the most recent paint of this cell; the mouse handlers hit-test against
        /// whatever value is held here.
        /// </summary>
        private Rectangle recFirst;
        private Rectangle recSecond;
        private Rectangle recThird;

        [Browsable(true), Description("鼠标经过按钮按钮的背景颜色")]
        public List<Color> BtnMouseOverColorList
        {
            get
            {
                return this.btnMouseOverColorList;
            }
            set
            {
                this.btnMouseOverColorList = value;
            }
        }

        [Description("按钮的文本集合"), Browsable(true)]
        public List<string> BtnTextList
        {
            get
            {
                return this.btnTextList;
            }
            set
            {
                this.btnTextList = value;
            }
        }

        [Description("按钮的颜色集合"), Browsable(true)]
        public List<Color> BtnColorList
        {
            get
            {
                return this.btnColorList;
            }
            set
            {
                this.btnColorList = value;
            }
        }

        [Browsable(true), Description("按钮的个数")]
        public int BtnCount
        {
            get
            {
                return this.btnCount;
            }
            set
            {
                this.btnCount = value;
            }
        }

        /// <summary>
        /// The border is drawn around the rectangle PrivatePaint returns, which is always the cell
        /// bounds. After each paint, nowColIndex points at the grid's last column until the next
        /// mouse move sets it to the hovered column.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            Rectangle cellBounds2 = this.PrivatePaint(graphics, cellBounds, rowIndex, cellStyle, true);
            base.PaintBorder(graphics, clipBounds, cellBounds2, cellStyle, advancedBorderStyle);
            nowColIndex = base.DataGridView.Columns.Count - 1;
        }

        /// <summary>
        /// Shared by Paint and the mouse handlers. Paint passes clearBackground true; the hover
        /// handlers pass false so that only the buttons are redrawn over the existing background.
        /// </summary>
        private Rectangle PrivatePaint(Graphics graphics, Rectangle cellBounds, int rowIndex, DataGridViewCellStyle cellStyle, bool clearBackground)
        {
            Rectangle rectangle = cellBounds;
            // The mouse handlers pass the row template's style, which has no font unless one was
            // set; the grid's default style then gives the font the text is measured and drawn in.
            cellStyle = cellStyle.Font != null ? cellStyle : base.DataGridView.DefaultCellStyle;
            switch (this.btnCount)
            {
                case 1:
                    {
                        rectangle = this.PaintFirstBtn(graphics, cellBounds, rowIndex, cellStyle, clearBackground);
                        break;
                    }
                case 2:
                    {
                        rectangle = this.PaintTwoBtn(graphics, cellBounds, rowIndex, cellStyle, clearBackground);
                        break;
                    }
                default:
                    break;
            }
            return rectangle;
        }

        /// <summary>
        /// Lays out one button centered horizontally and fills it in either its normal or its hover
        /// color.
        /// </summary>
        private Rectangle PaintFirstBtn(Graphics graphics, Rectangle cellBounds, int rowIndex, DataGridViewCellStyle cellStyle, bool clearBackground) {
            if (clearBackground)
            {
                // Uses CurrentRow to highlight the current row, when the grid has one.
                Brush brush = (base.DataGridView.CurrentRow != null && rowIndex == base.DataGridView.CurrentRow.Index) ? new SolidBrush(cellStyle.SelectionBackColor) : new SolidBrush(cellStyle.BackColor);
                // The fill is inset 1 px on each side so the cell's edge pixels stay untouched,
                // e.g. a cell at (100,20) sized 80x22 is filled from (101,21) at 78x20.
                graphics.FillRectangle(brush, (float)(cellBounds.X + 1), (float)(cellBounds.Y + 1), (float)(cellBounds.Width - 2), (float)(cellBounds.Height - 2));
            }
            // With no text or color set, only the background is drawn. A button with no hover color
            // keeps its own color while the mouse is over it.
            if ((this.btnTextList.Count == 0) || (this.btnColorList.Count == 0))
            {
                return cellBounds;
            }
            // The button width is the text width plus two extra characters, which gives the button
            // padding. The label is drawn centered on the button.
            SizeF ef = graphics.MeasureString(this.btnTextList[0] + "前后", cellStyle.Font);
            // Example: cell X=100, width 80, measured width 40 gives X = 100 + 40 - 20 = 120, so
            // the button spans 120 to 160. It is inset 1 px at top and bottom, and the float width
            // is truncated to an int.
            this.recFirst = new Rectangle(cellBounds.Location.X + (cellBounds.Width / 2) - ((int)ef.Width / 2), cellBounds.Location.Y + 1, (int)ef.Width, cellBounds.Height - 2);
            GraphicsPath rRectangle = new GraphicsPath();
            rRectangle = Button_GDI.GetRoundRectangle(this.recFirst, 2);
            // The hover flag is set by the mouse handlers; this only picks the fill color, and the
            // text is drawn the same way in both branches.
            if (this.mouseOnFirstButton)
            {
                graphics.FillPath(new SolidBrush(this.btnMouseOverColorList.Count > 0 ? this.btnMouseOverColorList[0] : this.btnColorList[0]), rRectangle);
                this.DrawBtnText(graphics, this.btnTextList[0], this.recFirst, cellStyle);
                return cellBounds;
            }
            graphics.FillPath(new SolidBrush(this.btnColorList[0]), rRectangle);
            this.DrawBtnText(graphics, this.btnTextList[0], this.recFirst, cellStyle);
            return cellBounds;
        }

        /// <summary>
        /// Places two buttons side by side around the cell's horizontal center, each as wide as its
        /// own label plus padding.
        /// </summary>
        private Rectangle PaintTwoBtn(Graphics graphics, Rectangle cellBounds, int rowIndex, DataGridViewCellStyle cellStyle, bool clearBackground)
        {
            if (clearBackground)
            {
                Brush brush = (base.DataGridView.CurrentRow != null && rowIndex == base.DataGridView.CurrentRow.Index) ? new SolidBrush(cellStyle.SelectionBackColor) : new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(brush, (float)(cellBounds.X + 1), (float)(cellBounds.Y + 1), (float)(cellBounds.Width - 2), (float)(cellBounds.Height - 2));
            }
            // Both buttons need a text and a color; with fewer than two of either, only the
            // background is painted.
            if ((this.btnTextList.Count < 2) || (this.btnColorList.Count < 2))
            {
                return cellBounds;
            }
            SizeF ef = graphics.MeasureString(this.btnTextList[0] + "前后", cellStyle.Font);
            SizeF ef2 = graphics.MeasureString(this.btnTextList[1] + "前后", cellStyle.Font);
            // The first button ends at center - 2 and the second starts there, so the two touch.
            // Example: center 140, first width 40 spans 98 to 138, and the second begins at 138.
            this.recFirst = new Rectangle((cellBounds.Location.X + (cellBounds.Width / 2)) - ((int)ef.Width) - 2, cellBounds.Location.Y + 1, (int)ef.Width, cellBounds.Height - 2);
            this.recSecond = new Rectangle((cellBounds.Location.X + (cellBounds.Width / 2)) - 2, cellBounds.Location.Y + 1, (int)ef2.Width, cellBounds.Height - 2);
            GraphicsPath rRectangle = new GraphicsPath();
            rRectangle = Button_GDI.GetRoundRectangle(this.recFirst, 2);
            GraphicsPath path2 = new GraphicsPath();
            path2 = Button_GDI.GetRoundRectangle(this.recSecond, 2);
            // At most one button shows its hover color; if both flags were set, the first button's
            // check wins.
            if (this.mouseOnFirstButton)
            {
                graphics.FillPath(new SolidBrush(this.btnMouseOverColorList.Count > 0 ? this.btnMouseOverColorList[0] : this.btnColorList[0]), rRectangle);
                graphics.FillPath(new SolidBrush(this.btnColorList[1]), path2);
                this.DrawBtnText(graphics, this.btnTextList[0], this.recFirst, cellStyle);
                this.DrawBtnText(graphics, this.btnTextList[1], this.recSecond, cellStyle);
                return cellBounds;
            }
            if (this.mouseOnSecondButton)
            {
                graphics.FillPath(new SolidBrush(this.btnColorList[0]), rRectangle);
                graphics.FillPath(new SolidBrush(this.btnMouseOverColorList.Count > 1 ? this.btnMouseOverColorList[1] : this.btnColorList[1]), path2);
                this.DrawBtnText(graphics, this.btnTextList[0], this.recFirst, cellStyle);
                this.DrawBtnText(graphics, this.btnTextList[1], this.recSecond, cellStyle);
                return cellBounds;
            }
            graphics.FillPath(new SolidBrush(this.btnColorList[0]), rRectangle);
            graphics.FillPath(new SolidBrush(this.btnColorList[1]), path2);
            this.DrawBtnText(graphics, this.btnTextList[0], this.recFirst, cellStyle);
            this.DrawBtnText(graphics, this.btnTextList[1], this.recSecond, cellStyle);
            return cellBounds;
        }

        /// <summary>
        /// The mouse handlers pass the row template's style, whose ForeColor may be empty, so the
        /// grid's default fore color is used in that case. The format and brush are disposed after
        /// the draw.
        /// </summary>
        private void DrawBtnText(Graphics graphics, string text, Rectangle rec, DataGridViewCellStyle cellStyle)
        {
            Color foreColor = cellStyle.ForeColor.IsEmpty ? base.DataGridView.DefaultCellStyle.ForeColor : cellStyle.ForeColor;
            using (StringFormat format = new StringFormat())
            using (SolidBrush textBrush = new SolidBrush(foreColor))
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                graphics.DrawString(text, cellStyle.Font, textBrush, rec, format);
            }
        }

        /// <summary>
        /// The column and row are recorded before dispatch; the handlers use them to size the
        /// repaint rectangle, and OnMouseLeave, which gets only a row index, uses them to find the
        /// cell. Other BtnCount values get no hover handling.
        /// </summary>
        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            // A cell that is not attached to a grid has nothing to draw on or hit-test against.
            if (base.DataGridView == null)
            {
                return;
            }
            nowColIndex = e.ColumnIndex;
            nowRowIndex = e.RowIndex;
            switch (this.btnCount)
            {
                case 1:
                    {
                        this.OnMouseMoveFirst(e);
                        break;
                    }
                case 2:
                    {
                        this.OnMouseMoveSecond(e);
                        break;
                    }
            }
        }

        /// <summary>
        /// Redraws only when the hover state changes, so moving within the button or outside it
        /// does not repaint on every mouse move.
        /// </summary>
        private void OnMouseMoveFirst(DataGridViewCellMouseEventArgs e)
        {
            Rectangle contentBounds = base.DataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;
            // With cutOverflow true the display rectangle is clipped to the visible part of the
            // cell; the width and height are then reset to the full column width and row height so
            // the layout matches a full paint.
            Rectangle cellDisplayRectangle = base.DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            cellDisplayRectangle.Width = base.DataGridView.Columns[nowColIndex].Width;
            cellDisplayRectangle.Height = base.DataGridView.Rows[nowRowIndex].Height;
            if (IsInRect(e.X, e.Y, this.recFirst))
            {
                if (!this.mouseOnFirstButton)
                {
                    this.mouseOnFirstButton = true;
                    // Redraws with the row template's style and no background clear, then switches
                    // the grid's cursor to a hand.
                    this.PrivatePaint(base.DataGridView.CreateGraphics(), cellDisplayRectangle, e.RowIndex, base.DataGridView.RowTemplate.DefaultCellStyle, false);
                    base.DataGridView.Cursor = Cursors.Hand;
                }
            }
            else if (this.mouseOnFirstButton)
            {
                this.mouseOnFirstButton = false;
                this.PrivatePaint(base.DataGridView.CreateGraphics(), cellDisplayRectangle, e.RowIndex, base.DataGridView.RowTemplate.DefaultCellStyle, false);
                base.DataGridView.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The two buttons are tested one after the other. Moving straight from the first to the
        /// second runs both transitions in one call: the first button is cleared and redrawn, then
        /// the second is set and redrawn, and the cursor ends as Hand because the second block runs
        /// last.
        /// </summary>
        private void OnMouseMoveSecond(DataGridViewCellMouseEventArgs e)
        {
            Rectangle contentBounds = base.DataGridView[e.ColumnIndex, e.RowIndex].ContentBounds;
            Rectangle cellDisplayRectangle = base.DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
            cellDisplayRectangle.Width = base.DataGridView.Columns[nowColIndex].Width;
            cellDisplayRectangle.Height = base.DataGridView.Rows[nowRowIndex].Height;
            if (IsInRect(e.X, e.Y, this.recFirst))
            {
                if (!this.mouseOnFirstButton)
                {
                    this.mouseOnFirstButton = true;
                    this.PrivatePaint(base.DataGridView.CreateGraphics(), cellDisplayRectangle, e.RowIndex, base.DataGridView.RowTemplate.DefaultCellStyle, false);
                    base.DataGridView.Cursor = Cursors.Hand;
                }
            }
            else if (this.mouseOnFirstButton)
            {
                this.mouseOnFirstButton = false;
                this.PrivatePaint(base.DataGridView.CreateGraphics(), cellDisplayRectangle, e.RowIndex, base.DataGridView.RowTemplate.DefaultCellStyle, false);
                base.DataGridView.Cursor = Cursors.Default;
            }
            if (IsInRect(e.X, e.Y, this.recSecond))
            {
                if (!this.mouseOnSecondButton)
                {
                    this.mouseOnSecondButton = true;
                    this.PrivatePaint(base.DataGridView.CreateGraphics(), cellDisplayRectangle, e.RowIndex, base.DataGridView.RowTemplate.DefaultCellStyle, false);
                    base.DataGridView.Cursor = Cursors.Hand;
                }
            }
            else if (this.mouseOnSecondButton)
            {
                this.mouseOnSecondButton = false;
                this.PrivatePaint(base.DataGridView.CreateGraphics(), cellDisplayRectangle, e.RowIndex, base.DataGridView.RowTemplate.DefaultCellStyle, false);
                base.DataGridView.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Acts only if a button was hovered. Both flags are cleared before the repaint so that
        /// PrivatePaint draws the normal colors. The cell is found through the static indices
        /// rather than the given row index.
        /// </summary>
        protected override void OnMouseLeave(int rowIndex) {
            if (this.mouseOnFirstButton || this.mouseOnSecondButton)
            {
                this.mouseOnFirstButton = false;
                this.mouseOnSecondButton = false;
                Rectangle cellDisplayRectangle = base.DataGridView.GetCellDisplayRectangle(nowColIndex, nowRowIndex, true);
                cellDisplayRectangle.Width = base.DataGridView.Columns[nowColIndex].Width;
                cellDisplayRectangle.Height = base.DataGridView.Rows[nowRowIndex].Height;
                this.PrivatePaint(base.DataGridView.CreateGraphics(), cellDisplayRectangle, nowRowIndex, base.DataGridView.RowTemplate.DefaultCellStyle, false);
                base.DataGridView.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The comparisons are strict, so points on the edges count as outside: for X=120 and width
        /// 40, x=120 and x=160 miss, and 121 through 159 hit.
        /// </summary>
        private static bool IsInRect(int x, int y, Rectangle area)
        {
            return (((x > area.Left) && (x < area.Right)) && ((y > area.Top) && (y < area.Bottom)));
        }
    }
}
