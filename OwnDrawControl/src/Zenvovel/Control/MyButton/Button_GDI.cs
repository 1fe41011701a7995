/*
 * Builds the outline paths for owner-drawn buttons. GetRoundRectangle returns a new closed
 * GraphicsPath that the caller fills or strokes and then owns.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace OwnDrawControl.Zenvovel.Control.MyButton
{
    /// <summary>
    /// 按钮绘图辅助方法
    /// </summary>
    public class Button_GDI
    {
        /// <summary>
        /// 圆角矩形路径：四个角各是半径为radius的四分之一圆，右边和下边留在矩形内一个像素，
        /// 这样描边不会被裁掉。radius小于1时得到直角矩形。
        /// </summary>
        /// <param name="rect">矩形区域</param>
        /// <param name="radius">圆角半径</param>
        public static GraphicsPath GetRoundRectangle(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int right = rect.Right - 1;
            int bottom = rect.Bottom - 1;
            // A radius larger than half the shorter side would make the arcs overlap.
            int r = System.Math.Min(radius, System.Math.Min(rect.Width, rect.Height) / 2);
            if (r < 1)
            {
                // Width and height shrink by one, so this plain rectangle also keeps its right and
                // bottom edges inside rect.
                path.AddRectangle(new Rectangle(rect.X, rect.Y, rect.Width - 1, rect.Height - 1));
                return path;
            }
            // Each arc's bounding square has side 2r. For example, a 40x20 rect at (0,0) with
            // radius 15 clamps r to 10 and d to 20, so the top-right arc sits in the square from x
            // 19 to 39.
            int d = r * 2;
            // The arcs run clockwise, starting at 180 degrees in the top-left corner, and straight
            // edges join them so the figure is one continuous outline.
            path.AddArc(rect.X, rect.Y, d, d, 180, 90);
            path.AddLine(rect.X + r, rect.Y, right - r, rect.Y);
            path.AddArc(right - d, rect.Y, d, d, 270, 90);
            path.AddLine(right, rect.Y + r, right, bottom - r);
            path.AddArc(right - d, bottom - d, d, d, 0, 90);
            path.AddLine(right - r, bottom, rect.X + r, bottom);
            path.AddArc(rect.X, bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
