/*
 * Draws a progress bar with a "Value/Maximum" label centred on it, painting both the track and the
 * filled part itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SaleTradeView.SelfControl
{
    class MyProgressBar : ProgressBar
    {
        public MyProgressBar()
        {
            // UserPaint makes the control use OnPaint instead of the system's own drawing.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            Graphics g = e.Graphics;

            ProgressBarRenderer.DrawHorizontalBar(g, rect);
            // The fill is drawn 3 pixels inside each edge of the track.
            rect.Inflate(-3, -3);
            if (Value > 0)
            {
                // The width is in proportion to Value/Maximum. For example, Value 2 of 5 in a
                // 294-pixel inner width gives 117.
                Rectangle clip = new Rectangle(rect.X, rect.Y, (int)((float)Value / (float)Maximum * rect.Width), rect.Height);
                ProgressBarRenderer.DrawHorizontalChunks(g, clip);
            }
            String text = string.Format("{0}/{1}", Value, Maximum);
            using (Font f = new Font(FontFamily.GenericSerif, 9))
            {
                SizeF len = g.MeasureString(text, f);
                PointF location = new PointF(rect.Width / 2 - len.Width / 2, rect.Height / 2 - len.Height / 2 + 2);
                g.DrawString(text, f, Brushes.Black, location);
            }
        }
    }
}
