/*
 * Creates five shared static fonts of one typeface at 12, 14, 16, 18 and 22 pixels, built once and
 * reused by styling code such as the grid setup.
 */
using System.Drawing;
namespace BillView.Library
{
    public class BillFont
    {
        public static Font TwelveFont = new Font("宋体", 12, GraphicsUnit.Pixel);
        public static Font FourTeenFont = new Font("宋体", 14, GraphicsUnit.Pixel);
        public static Font SixTeenFont = new Font("宋体", 16, GraphicsUnit.Pixel);
        public static Font EighteenFont = new Font("宋体", 18, GraphicsUnit.Pixel);    
        public static Font TwentyTwoFont = new Font("宋体", 22, GraphicsUnit.Pixel);    
    }
}
