/*
 * Creates pixel-unit fonts whose size scales with the primary screen's width, using one font name
 * shared by every caller and changed through SetFontStyle.
 */
using System.Drawing;
using System.Windows.Forms;
using SYSCommon.Enum;

namespace SYSCommon.Library
{
    public class SysFont
    {
        private static string fontName = "宋体";

        public static void SetFontStyle(string fontStyleName)
        {
            fontName = fontStyleName;
        }

        public static Font GetFont(EFontSize fontSize, Graphics g)
        {
            return GetFont(fontSize, FontStyle.Regular, g);
        }

        public static Font GetFont(EFontSize fontSize, FontStyle style, Graphics g)
        {
            float size = 12f;
            size = ResizeFont((int)fontSize, g);
            return new Font(fontName, size, style, GraphicsUnit.Pixel);

        }

        private static float ResizeFont(float size, Graphics g)
        {
            // Multiplies the base size by screen width over ControlLayout.standardWidth, then adds
            // 0.5 and truncates to round to a whole pixel.
            return (int)(Screen.PrimaryScreen.Bounds.Width / ControlLayout.standardWidth * size + 0.5);

        }
    }
}
