using System.Drawing;
using System.Windows.Forms;

namespace ZenvovelComponent.Notifier
{
    /// <summary>
    /// 带标题栏的分页消息窗：标题栏显示消息类型（Title），下方为图标、副标题（粗体）、内容和发布时间；
    /// 左下角“查看详情”按钮请求查看详情。
    /// </summary>
    public class TaskbarNotifierWithPageAndTitle : TaskbarNotifierWithPage
    {
        private const int TitleBarHeight = 28;
        private Image queryDetailBitmap;

        /// <summary>
        /// The image is drawn stretched into QueryDetailRect in place of the underlined link text,
        /// and Invalidate shows the change at once.
        /// </summary>
        public void SetQueryDetailBitmap(Image image, Color transparencyColor)
        {
            queryDetailBitmap = MakeTransparent(image, transparencyColor);
            Invalidate();
        }

        /// <summary>
        /// 查看详情按钮区域
        /// </summary>
        private Rectangle QueryDetailRect
        {
            // The same rectangle is used for painting, for the hover test and as a click area, so
            // moving it here moves all three. With Height 200 it spans y 174 to 194.
            get { return new Rectangle(10, NotifierSize.Height - 26, 64, 20); }
        }

        protected override void DrawContent(Graphics g)
        {
            using (SolidBrush brush = new SolidBrush(ControlPaint.Dark(this.BackColor, 0.05f)))
            {
                // Starts at 1,1 and is 2 px narrower, so the outermost pixel row and column are
                // not painted over.
                g.FillRectangle(brush, 1, 1, NotifierSize.Width - 2, TitleBarHeight - 1);
            }
            Rectangle icon = new Rectangle(10, TitleBarHeight + 8, 32, 32);
            if (messageIconBitmap != null)
            {
                g.DrawImage(messageIconBitmap, icon);
            }
            else
            {
                g.DrawIcon(SystemIcons.Information, icon);
            }
            if (CurrentMessage != null)
            {
                TextRenderer.DrawText(g, CurrentMessage.Title, this.Font, new Rectangle(8, 0, NotifierSize.Width - 40, TitleBarHeight), this.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                int x = icon.Right + 8;
                int width = NotifierSize.Width - x - 10;
                int y = TitleBarHeight + 6;
                using (Font bold = new Font(this.Font, FontStyle.Bold))
                {
                    TextRenderer.DrawText(g, CurrentMessage.SubTitle, bold, new Rectangle(x, y, width, bold.Height + 2), this.ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    y += bold.Height + 4;
                }
                // Reserves 30 px at the bottom for the detail button row, plus one text line when
                // a time is shown. Example: font height 12 and bold height 13 give y = 34 + 17 =
                // 51, and with Height 200 the body height is 200 - 30 - 51 - 12 = 107.
                int bodyHeight = NotifierSize.Height - 30 - y - (string.IsNullOrEmpty(CurrentMessage.Time) ? 0 : this.Font.Height);
                TextRenderer.DrawText(g, CurrentMessage.MessageInfo, this.Font, new Rectangle(x, y, width, bodyHeight), this.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                if (!string.IsNullOrEmpty(CurrentMessage.Time))
                {
                    TextRenderer.DrawText(g, CurrentMessage.Time, this.Font, new Rectangle(x, y + bodyHeight, width, this.Font.Height), SystemColors.GrayText,
                        TextFormatFlags.Right | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                }
            }
            Rectangle detail = QueryDetailRect;
            // Hover is found by rectangle equality, so the highlight shows only when hoverRect
            // equals the rectangle appended in ClickRects.
            if (detail == hoverRect)
            {
                using (SolidBrush brush = new SolidBrush(ControlPaint.Light(this.BackColor)))
                {
                    g.FillRectangle(brush, detail);
                }
            }
            if (queryDetailBitmap != null)
            {
                g.DrawImage(queryDetailBitmap, detail);
            }
            else
            {
                using (Font underline = new Font(this.Font, FontStyle.Underline))
                {
                    TextRenderer.DrawText(g, "查看详情", underline, detail, Color.FromArgb(0, 90, 200),
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
        }

        /// <summary>
        /// Keeps the base click areas and appends the detail button after them.
        /// </summary>
        protected override Rectangle[] ClickRects()
        {
            Rectangle[] rects = base.ClickRects();
            Rectangle[] all = new Rectangle[rects.Length + 1];
            rects.CopyTo(all, 0);
            all[rects.Length] = QueryDetailRect;
            return all;
        }

        protected override bool IsQueryDetailPoint(Point point)
        {
            return QueryDetailRect.Contains(point);
        }
    }
}
