using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZenvovelComponent.Model;

namespace ZenvovelComponent.Notifier
{
    /// <summary>
    /// 右下角弹出的分页消息窗：Show后在timeToShow毫秒内从任务栏上方升起，停留timeToStay毫秒，
    /// AutoHide时再用timeToHide毫秒降下并关闭（鼠标停在窗上或当前消息IsForcePopup时不降下）。
    /// 一页显示一条消息，上一页、下一页按钮翻页；右上角关闭按钮立即关闭。各图片的透明色由设置时给出；
    /// 没有图片的部分画成简单图形。
    /// </summary>
    public abstract class TaskbarNotifierWithPage : Form
    {
        /// <summary>
        /// 查看消息详情
        /// </summary>
        public delegate void QueryDetailEvent(MessageVO message);

        /// <summary>
        /// 请求查看当前消息的详情时引发
        /// </summary>
        public event QueryDetailEvent QueryDetailE;

        private enum ShowState
        {
            Hidden,
            Appearing,
            Visible,
            Disappearing
        }

        /// <summary>
        /// 窗口大小
        /// </summary>
        protected static readonly Size NotifierSize = new Size(260, 160);

        protected Image backgroundBitmap;
        protected Image closeBitmap;
        protected Image messageIconBitmap;
        protected Image lastPageBitmap;
        protected Image nextPageBitmap;

        protected List<MessageVO> messages = new List<MessageVO>();
        protected int pageIndex = 0;

        private readonly Timer timer;
        private ShowState state = ShowState.Hidden;
        private DateTime stateStart;
        private int timeToShow;
        private int timeToStay;
        private int timeToHide;
        private bool mouseOver = false;
        /// <summary>
        /// 鼠标所在的按钮区域
        /// </summary>
        protected Rectangle hoverRect = Rectangle.Empty;

        /// <summary>
        /// 停留时间到后是否自动降下并关闭
        /// </summary>
        public bool AutoHide { get; set; }

        protected TaskbarNotifierWithPage()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = Color.FromArgb(240, 246, 252);
            this.ForeColor = Color.FromArgb(40, 40, 40);
            this.Size = NotifierSize;
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            timer = new Timer();
            timer.Interval = 10;
            timer.Tick += new EventHandler(timer_Tick);
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        #region 图片
        /// <summary>
        /// A copy of the image with the given colour made transparent.
        /// </summary>
        protected static Image MakeTransparent(Image image, Color transparencyColor)
        {
            if (image == null)
            {
                return null;
            }
            Bitmap bitmap = new Bitmap(image);
            bitmap.MakeTransparent(transparencyColor);
            return bitmap;
        }

        public void SetBackgroundBitmap(Image image, Color transparencyColor)
        {
            backgroundBitmap = MakeTransparent(image, transparencyColor);
            Invalidate();
        }

        public void SetCloseBitmap(Image image, Color transparencyColor)
        {
            closeBitmap = MakeTransparent(image, transparencyColor);
            Invalidate();
        }

        public void SetMessageIconBitmap(Image image, Color transparencyColor)
        {
            messageIconBitmap = MakeTransparent(image, transparencyColor);
            Invalidate();
        }

        public void SetLastPageBitmap(Image image, Color transparencyColor)
        {
            lastPageBitmap = MakeTransparent(image, transparencyColor);
            Invalidate();
        }

        public void SetNextPageBitmap(Image image, Color transparencyColor)
        {
            nextPageBitmap = MakeTransparent(image, transparencyColor);
            Invalidate();
        }
        #endregion

        #region 显示与隐藏
        /// <summary>
        /// 弹出窗口显示消息
        /// </summary>
        /// <param name="messages">消息，每页一条</param>
        /// <param name="timeToShow">升起用时（毫秒）</param>
        /// <param name="timeToStay">停留时间（毫秒）</param>
        /// <param name="timeToHide">降下用时（毫秒）</param>
        public void Show(List<MessageVO> messages, int timeToShow, int timeToStay, int timeToHide)
        {
            this.messages = new List<MessageVO>(messages);
            this.pageIndex = 0;
            this.timeToShow = timeToShow;
            this.timeToStay = timeToStay;
            this.timeToHide = timeToHide;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Bounds = new Rectangle(area.Right - NotifierSize.Width, area.Bottom, NotifierSize.Width, 1);
            SetState(ShowState.Appearing);
            base.Show();
            timer.Start();
        }

        /// <summary>
        /// 当前页的消息，没有消息时为null
        /// </summary>
        protected MessageVO CurrentMessage
        {
            get { return pageIndex >= 0 && pageIndex < messages.Count ? messages[pageIndex] : null; }
        }

        private void SetState(ShowState newState)
        {
            state = newState;
            stateStart = DateTime.Now;
        }

        /// <summary>
        /// Rises by the share of timeToShow gone by, stays, then sinks by the share of timeToHide
        /// gone by. Staying goes on while the mouse is over the window or the message is forced.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            double elapsed = (DateTime.Now - stateStart).TotalMilliseconds;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            switch (state)
            {
                case ShowState.Appearing:
                    {
                        double share = timeToShow <= 0 ? 1 : Math.Min(elapsed / timeToShow, 1);
                        SetHeight(area, (int)(NotifierSize.Height * share));
                        if (share >= 1)
                        {
                            SetState(ShowState.Visible);
                        }
                        break;
                    }
                case ShowState.Visible:
                    {
                        bool stay = mouseOver || (CurrentMessage != null && CurrentMessage.IsForcePopup);
                        if (stay)
                        {
                            stateStart = DateTime.Now;
                        }
                        else if (AutoHide && elapsed >= timeToStay)
                        {
                            SetState(ShowState.Disappearing);
                        }
                        break;
                    }
                case ShowState.Disappearing:
                    {
                        if (mouseOver)
                        {
                            SetHeight(area, NotifierSize.Height);
                            SetState(ShowState.Visible);
                            break;
                        }
                        double share = timeToHide <= 0 ? 1 : Math.Min(elapsed / timeToHide, 1);
                        SetHeight(area, (int)(NotifierSize.Height * (1 - share)));
                        if (share >= 1)
                        {
                            CloseNotifier();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// The window stands on the bottom of the working area and shows its top part.
        /// </summary>
        private void SetHeight(Rectangle area, int height)
        {
            height = Math.Max(height, 1);
            this.Bounds = new Rectangle(area.Right - NotifierSize.Width, area.Bottom - height, NotifierSize.Width, height);
        }

        private void CloseNotifier()
        {
            timer.Stop();
            state = ShowState.Hidden;
            this.Close();
        }
        #endregion

        #region 绘制
        /// <summary>
        /// 关闭按钮区域
        /// </summary>
        protected Rectangle CloseRect
        {
            get { return new Rectangle(NotifierSize.Width - 22, 6, 16, 16); }
        }

        /// <summary>
        /// 上一页按钮区域
        /// </summary>
        protected Rectangle LastPageRect
        {
            get { return new Rectangle(NotifierSize.Width - 82, NotifierSize.Height - 24, 16, 16); }
        }

        /// <summary>
        /// 下一页按钮区域
        /// </summary>
        protected Rectangle NextPageRect
        {
            get { return new Rectangle(NotifierSize.Width - 26, NotifierSize.Height - 24, 16, 16); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle full = new Rectangle(0, 0, NotifierSize.Width, NotifierSize.Height);
            if (backgroundBitmap != null)
            {
                g.DrawImage(backgroundBitmap, full);
            }
            using (Pen pen = new Pen(ControlPaint.Dark(this.BackColor)))
            {
                g.DrawRectangle(pen, 0, 0, full.Width - 1, full.Height - 1);
            }
            DrawContent(g);
            DrawButton(g, CloseRect, closeBitmap, 0);
            if (messages.Count > 1)
            {
                DrawButton(g, LastPageRect, lastPageBitmap, 1);
                DrawButton(g, NextPageRect, nextPageBitmap, 2);
                Rectangle pageText = new Rectangle(LastPageRect.Right, LastPageRect.Y, NextPageRect.Left - LastPageRect.Right, LastPageRect.Height);
                TextRenderer.DrawText(g, string.Format("{0}/{1}", pageIndex + 1, messages.Count), this.Font, pageText, this.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        /// <summary>
        /// 绘制当前消息
        /// </summary>
        protected abstract void DrawContent(Graphics g);

        /// <summary>
        /// Draws the button's image, or without one its sign: 0 a cross, 1 a left arrow, 2 a right
        /// arrow. The button under the mouse gets a light frame.
        /// </summary>
        protected void DrawButton(Graphics g, Rectangle rect, Image image, int sign)
        {
            if (rect == hoverRect)
            {
                using (SolidBrush brush = new SolidBrush(ControlPaint.Light(this.BackColor)))
                {
                    g.FillRectangle(brush, rect);
                }
                using (Pen pen = new Pen(ControlPaint.Dark(this.BackColor)))
                {
                    g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                }
            }
            if (image != null)
            {
                g.DrawImage(image, rect);
                return;
            }
            using (Pen pen = new Pen(this.ForeColor, 1.5f))
            {
                int cx = rect.X + rect.Width / 2;
                int cy = rect.Y + rect.Height / 2;
                switch (sign)
                {
                    case 0:
                        g.DrawLine(pen, cx - 4, cy - 4, cx + 4, cy + 4);
                        g.DrawLine(pen, cx + 4, cy - 4, cx - 4, cy + 4);
                        break;
                    case 1:
                        g.DrawLines(pen, new Point[] { new Point(cx + 2, cy - 4), new Point(cx - 2, cy), new Point(cx + 2, cy + 4) });
                        break;
                    case 2:
                        g.DrawLines(pen, new Point[] { new Point(cx - 2, cy - 4), new Point(cx + 2, cy), new Point(cx - 2, cy + 4) });
                        break;
                }
            }
        }
        #endregion

        #region 鼠标
        /// <summary>
        /// 可点击的区域；子类加上自己的详情区域
        /// </summary>
        protected virtual Rectangle[] ClickRects()
        {
            if (messages.Count > 1)
            {
                return new Rectangle[] { CloseRect, LastPageRect, NextPageRect };
            }
            return new Rectangle[] { CloseRect };
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseOver = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseOver = false;
            hoverRect = Rectangle.Empty;
            this.Cursor = Cursors.Default;
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            mouseOver = true;
            Rectangle hit = Rectangle.Empty;
            foreach (Rectangle rect in ClickRects())
            {
                if (rect.Contains(e.Location))
                {
                    hit = rect;
                    break;
                }
            }
            if (hit != hoverRect)
            {
                hoverRect = hit;
                this.Cursor = hit.IsEmpty ? Cursors.Default : Cursors.Hand;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (CloseRect.Contains(e.Location))
            {
                CloseNotifier();
                return;
            }
            if (messages.Count > 1 && LastPageRect.Contains(e.Location))
            {
                pageIndex = (pageIndex - 1 + messages.Count) % messages.Count;
                Invalidate();
                return;
            }
            if (messages.Count > 1 && NextPageRect.Contains(e.Location))
            {
                pageIndex = (pageIndex + 1) % messages.Count;
                Invalidate();
                return;
            }
            if (IsQueryDetailPoint(e.Location) && CurrentMessage != null && QueryDetailE != null)
            {
                QueryDetailE(CurrentMessage);
            }
        }

        /// <summary>
        /// 该点是否请求查看详情
        /// </summary>
        protected abstract bool IsQueryDetailPoint(Point point);
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
