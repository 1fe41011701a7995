/*
 * Builds a borderless form with its own drawn title bar: an icon box, a caption label and close,
 * maximize and minimize boxes along a 24-pixel strip, above a content panel inset by one pixel so
 * the form's BackColor shows as a frame. The constructor creates and wires the parts, OnLayout
 * places them from the right edge on each layout pass, and ResetColor copies the form's BackColor
 * to the strip whenever it changes. The three boxes share one paint handler that draws their sign
 * from TitleColor and from hoverBox, which the mouse enter and leave handlers set. Dragging the
 * caption or the strip moves the form by the mouse's screen travel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyForm
{
    /// <summary>
    /// 自绘窗体基类：无系统边框，顶部24像素的标题栏由图标pbIcon、标题lbTitle和最小化、最大化、
    /// 关闭按钮组成，按住标题栏可拖动窗体；下方的内容面板pnlContext四周留出1像素，露出窗体
    /// 背景色作为边框。
    /// </summary>
    public class MyForm : Form
    {
        /// <summary>
        /// 标题栏高度
        /// </summary>
        protected const int TitleHeight = 24;

        /// <summary>
        /// 内容面板
        /// </summary>
        protected Panel pnlContext;
        /// <summary>
        /// 标题栏图标
        /// </summary>
        protected PictureBox pbIcon;
        /// <summary>
        /// 关闭按钮
        /// </summary>
        protected PictureBox pbClose;
        /// <summary>
        /// 最大化按钮
        /// </summary>
        protected PictureBox pbMax;
        /// <summary>
        /// 最小化按钮
        /// </summary>
        protected PictureBox pbMin;
        /// <summary>
        /// 标题
        /// </summary>
        protected Label lbTitle;

        /// <summary>
        /// Fill for the close box while the mouse is over it; the other boxes use a lighter form
        /// BackColor instead.
        /// </summary>
        private Color closeBtnMouseOverBackColor = Color.FromArgb(255, 0, 0);
        /// <summary>
        /// Setting TitleColor only stores the value; the caption picks it up at the next ResetColor
        /// and the box signs at their next paint.
        /// </summary>
        private Color titleColor = Color.White;
        /// <summary>
        /// 鼠标所在的标题栏按钮，没有时为null
        /// </summary>
        private PictureBox hoverBox;
        /// <summary>
        /// True between a left press on the title bar and the next mouse up; moveStart is the last
        /// mouse position seen during the drag, in screen coordinates.
        /// </summary>
        private bool isMoving = false;
        private Point moveStart;

        /// <summary>
        /// 鼠标经过关闭按钮时的背景颜色
        /// </summary>
        [Browsable(true), Description("鼠标经过关闭按钮时的背景颜色")]
        public Color CloseBtnMouseOverBackColor
        {
            get { return closeBtnMouseOverBackColor; }
            // Repaints the close box so a hover fill drawn from now on uses the new colour.
            set { closeBtnMouseOverBackColor = value; pbClose.Invalidate(); }
        }

        /// <summary>
        /// 标题文字及标题栏按钮符号的颜色
        /// </summary>
        [Browsable(true), Description("标题文字及标题栏按钮符号的颜色")]
        public Color TitleColor
        {
            get { return titleColor; }
            set { titleColor = value; }
        }

        public MyForm()
        {
            // The parts are created first; until then pbClose is null and the OnLayout and
            // OnBackColorChanged overrides do nothing.
            this.pnlContext = new Panel();
            this.pbIcon = new PictureBox();
            this.pbClose = new PictureBox();
            this.pbMax = new PictureBox();
            this.pbMin = new PictureBox();
            this.lbTitle = new Label();
            // Layout is held off while the parts are set up and added; ResumeLayout(false) at the
            // end lifts the hold without forcing a layout pass right away.
            this.SuspendLayout();

            this.FormBorderStyle = FormBorderStyle.None;
            // Double buffering avoids flicker, and ResizeRedraw repaints the whole form on each
            // resize.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);

            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Location = new Point(0, 0);
            this.pbIcon.Size = new Size(TitleHeight, TitleHeight);
            this.pbIcon.BackgroundImageLayout = ImageLayout.Center;
            this.pbIcon.TabStop = false;

            this.lbTitle.Name = "lbTitle";
            this.lbTitle.AutoSize = false;
            this.lbTitle.Location = new Point(TitleHeight, 0);
            this.lbTitle.Size = new Size(100, TitleHeight);
            this.lbTitle.TextAlign = ContentAlignment.MiddleLeft;

            // No location is set here; OnLayout places the boxes, since their places depend on the
            // client width and on which boxes are shown.
            InitTitleBox(this.pbClose, "pbClose");
            InitTitleBox(this.pbMax, "pbMax");
            InitTitleBox(this.pbMin, "pbMin");
            this.pbClose.Click += new EventHandler(pbClose_Click);
            this.pbMax.Click += new EventHandler(pbMax_Click);
            this.pbMin.Click += new EventHandler(pbMin_Click);

            this.pnlContext.Name = "pnlContext";
            // Only the position is set here; OnLayout gives the panel its full bounds.
            this.pnlContext.Location = new Point(1, TitleHeight);

            // The title bar drags the form, both on its empty part and on the caption.
            this.lbTitle.MouseDown += new MouseEventHandler(Title_MouseDown);
            this.lbTitle.MouseMove += new MouseEventHandler(Title_MouseMove);
            this.lbTitle.MouseUp += new MouseEventHandler(Title_MouseUp);
            // The form gets these events only where no child covers it; Title_MouseDown drops
            // presses below the strip, so the 1-pixel frame around the panel does not start a
            // drag.
            this.MouseDown += new MouseEventHandler(Title_MouseDown);
            this.MouseMove += new MouseEventHandler(Title_MouseMove);
            this.MouseUp += new MouseEventHandler(Title_MouseUp);

            // The panel is added first and so starts at the front of the z-order; OnLoad sends it
            // to the back.
            this.Controls.Add(this.pnlContext);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.pbMax);
            this.Controls.Add(this.pbMin);
            this.Controls.Add(this.lbTitle);
            this.ResumeLayout(false);
            ResetColor();
        }

        /// <summary>
        /// Each box is square at TitleHeight and shares the paint and hover handlers, which tell
        /// the boxes apart by comparing sender with the fields.
        /// </summary>
        private void InitTitleBox(PictureBox box, string name)
        {
            box.Name = name;
            box.Size = new Size(TitleHeight, TitleHeight);
            box.TabStop = false;
            box.Paint += new PaintEventHandler(TitleBox_Paint);
            box.MouseEnter += new EventHandler(TitleBox_MouseEnter);
            box.MouseLeave += new EventHandler(TitleBox_MouseLeave);
        }

        /// <summary>
        /// 按当前颜色重新设置标题栏：标题栏各部分取窗体背景色，标题文字取TitleColor。
        /// </summary>
        public void ResetColor()
        {
            lbTitle.ForeColor = titleColor;
            // The strip takes the form's BackColor, so it blends with the 1-pixel frame around the
            // panel.
            lbTitle.BackColor = this.BackColor;
            pbIcon.BackColor = this.BackColor;
            pbClose.BackColor = this.BackColor;
            pbMax.BackColor = this.BackColor;
            pbMin.BackColor = this.BackColor;
            // The boxes are repainted because their sign colour and hover fill are read at paint
            // time, not stored on the box.
            pbClose.Invalidate();
            pbMax.Invalidate();
            pbMin.Invalidate();
        }

        /// <summary>
        /// Lays the title bar out from the right edge: close, then maximize and minimize when the
        /// form offers them; the caption takes the room up to the leftmost box. The content panel
        /// fills the rest, 1 px in from the sides and the bottom.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (pbClose == null)
            {
                return;
            }
            // The maximize and minimize boxes follow the form's MaximizeBox and MinimizeBox
            // settings, and a hidden box leaves no gap.
            pbMax.Visible = this.MaximizeBox;
            pbMin.Visible = this.MinimizeBox;
            // For a 400 by 300 client area: x starts at 399, close goes to 375, maximize to 351,
            // minimize to 327, the caption spans 24 to 327 (width 303) and the panel gets (1, 24,
            // 398, 275).
            int x = this.ClientSize.Width - 1;
            pbClose.Location = new Point(x - pbClose.Width, 0);
            x = pbClose.Left;
            if (pbMax.Visible)
            {
                pbMax.Location = new Point(x - pbMax.Width, 0);
                x = pbMax.Left;
            }
            if (pbMin.Visible)
            {
                pbMin.Location = new Point(x - pbMin.Width, 0);
                x = pbMin.Left;
            }
            // Math.Max keeps widths and heights at zero when the form is narrower or shorter than
            // the strip needs.
            lbTitle.Width = Math.Max(x - lbTitle.Left, 0);
            pnlContext.Bounds = new Rectangle(1, TitleHeight, Math.Max(this.ClientSize.Width - 2, 0), Math.Max(this.ClientSize.Height - TitleHeight - 1, 0));
        }

        /// <summary>
        /// The content panel is the background of the content area: controls a derived form puts
        /// on the form itself over the panel (MyMessageBox's lbInfo) are shown in front of it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Sending the panel back before base.OnLoad puts the order in place before Load
            // handlers run.
            pnlContext.SendToBack();
            base.OnLoad(e);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (pbClose != null)
            {
                ResetColor();
            }
        }

        private void TitleBox_MouseEnter(object sender, EventArgs e)
        {
            hoverBox = sender as PictureBox;
            hoverBox.Invalidate();
        }

        private void TitleBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox box = sender as PictureBox;
            // hoverBox is cleared before the repaint, so the box is drawn without its fill.
            hoverBox = null;
            box.Invalidate();
        }

        /// <summary>
        /// Draws the box's sign in TitleColor: a cross for close, a square (two when maximized)
        /// for maximize and a bar for minimize. Under the mouse the close box takes
        /// CloseBtnMouseOverBackColor and the others a lighter title colour.
        /// </summary>
        private void TitleBox_Paint(object sender, PaintEventArgs e)
        {
            PictureBox box = sender as PictureBox;
            Graphics g = e.Graphics;
            if (box == hoverBox)
            {
                // Only the box under the mouse is filled; otherwise the BackColor set by
                // ResetColor shows.
                Color back = box == pbClose ? closeBtnMouseOverBackColor : ControlPaint.Light(this.BackColor);
                using (SolidBrush brush = new SolidBrush(back))
                {
                    g.FillRectangle(brush, box.ClientRectangle);
                }
            }
            // Anti-aliasing is turned on after the fill, so only the sign's lines are smoothed.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // With the 24-pixel box, size is 8 and the centre is (12, 12): the cross runs from (8,
            // 8) to (16, 16), the square is 8 wide at (8, 8), and the bar lies along y = 16.
            int size = Math.Min(box.Width, box.Height) / 3;
            int cx = box.Width / 2;
            int cy = box.Height / 2;
            using (Pen pen = new Pen(titleColor, 1.5f))
            {
                if (box == pbClose)
                {
                    g.DrawLine(pen, cx - size / 2, cy - size / 2, cx + size / 2, cy + size / 2);
                    g.DrawLine(pen, cx + size / 2, cy - size / 2, cx - size / 2, cy + size / 2);
                }
                else if (box == pbMax)
                {
                    // WindowState is read at paint time, so pbMax has to be invalidated after each
                    // state change for its sign to follow.
                    if (this.WindowState == FormWindowState.Maximized)
                    {
                        // The maximized sign is two 6-pixel squares, at (10, 7) and (8, 9) for a
                        // 24-pixel box.
                        g.DrawRectangle(pen, cx - size / 2 + 2, cy - size / 2 - 1, size - 2, size - 2);
                        g.DrawRectangle(pen, cx - size / 2, cy - size / 2 + 1, size - 2, size - 2);
                    }
                    else
                    {
                        g.DrawRectangle(pen, cx - size / 2, cy - size / 2, size, size);
                    }
                }
                else
                {
                    g.DrawLine(pen, cx - size / 2, cy + size / 2, cx + size / 2, cy + size / 2);
                }
            }
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pbMax_Click(object sender, EventArgs e)
        {
            // Toggles between Maximized and Normal; any state other than Maximized goes to
            // Maximized.
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            pbMax.Invalidate();
        }

        private void pbMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            // On the form itself only the strip above the content panel counts as title bar.
            if (sender == this && e.Y >= TitleHeight)
            {
                // On the form itself only presses in the top strip count.
                return;
            }
            // Only a left press while the state is Normal starts a drag, so a maximized form stays
            // put.
            if (e.Button == MouseButtons.Left && this.WindowState == FormWindowState.Normal)
            {
                isMoving = true;
                // MousePosition is in screen coordinates, so it stays valid while the form moves
                // under the mouse.
                moveStart = MousePosition;
            }
        }

        private void Title_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMoving)
            {
                Point now = MousePosition;
                // Moves the form by the mouse's travel since the last move: going from (100, 100)
                // to (110, 95) shifts it 10 right and 5 up.
                this.Location = new Point(this.Location.X + now.X - moveStart.X, this.Location.Y + now.Y - moveStart.Y);
                // The current position becomes the new start, so each step counts only the travel
                // since the previous move.
                moveStart = now;
            }
        }

        private void Title_MouseUp(object sender, MouseEventArgs e)
        {
            // A mouse up on the caption or the form ends the drag.
            isMoving = false;
        }
    }
}
