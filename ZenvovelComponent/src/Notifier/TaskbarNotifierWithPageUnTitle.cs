using System.Drawing;
using System.Windows.Forms;

namespace ZenvovelComponent.Notifier
{
    /// <summary>
    /// 无标题栏的分页消息窗：左侧为消息图标，右侧为消息标题（粗体）和内容；点击内容查看详情。
    /// </summary>
    public class TaskbarNotifierWithPageUnTitle : TaskbarNotifierWithPage
    {
        /// <summary>
        /// 消息文字区域
        /// </summary>
        private Rectangle TextRect
        {
            // Used for drawing, for the hover test and as the click area. With a 250x160 notifier
            // it is 54,26,186,104.
            get { return new Rectangle(54, 26, NotifierSize.Width - 64, NotifierSize.Height - 56); }
        }

        protected override void DrawContent(Graphics g)
        {
            Rectangle icon = new Rectangle(12, 30, 32, 32);
            if (messageIconBitmap != null)
            {
                g.DrawImage(messageIconBitmap, icon);
            }
            else
            {
                g.DrawIcon(SystemIcons.Information, icon);
            }
            if (CurrentMessage == null)
            {
                return;
            }
            Rectangle text = TextRect;
            using (Font bold = new Font(this.Font, FontStyle.Bold))
            {
                int titleHeight = bold.Height + 4;
                TextRenderer.DrawText(g, CurrentMessage.Title, bold, new Rectangle(text.X, text.Y, text.Width, titleHeight), this.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                // The body takes whatever height is left under the bold title line.
                Rectangle body = new Rectangle(text.X, text.Y + titleHeight, text.Width, text.Height - titleHeight);
                // Equality test, so hoverRect must be exactly the TextRect added in ClickRects.
                Color color = hoverRect == TextRect ? Color.FromArgb(0, 90, 200) : this.ForeColor;
                TextRenderer.DrawText(g, CurrentMessage.MessageInfo, this.Font, body, color,
                    TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        protected override Rectangle[] ClickRects()
        {
            Rectangle[] rects = base.ClickRects();
            Rectangle[] all = new Rectangle[rects.Length + 1];
            rects.CopyTo(all, 0);
            all[rects.Length] = TextRect;
            return all;
        }

        protected override bool IsQueryDetailPoint(Point point)
        {
            return TextRect.Contains(point);
        }
    }
}
