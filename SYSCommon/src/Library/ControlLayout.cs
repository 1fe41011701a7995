/*
 * Scales positions and sizes designed for a 1920×1020 reference layout to the primary screen's
 * actual resolution. InitScaleValue computes a horizontal and a vertical ratio into shared static
 * fields, and every Resize method reads them; until it runs both ratios are 0 and each method
 * returns its input unchanged. Each method multiplies by the ratio, adds 0.5 and truncates to
 * round, then lifts a zero result to 1 so a positive value never collapses. X and widths use the
 * horizontal ratio, Y and heights the vertical one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SYSCommon.Library
{
    ///  <summary>   
    /// 控件自动布局操作类
    ///  </summary>   
    public class ControlLayout
    {
        ///  <summary>   
        /// 控件自动布局水平缩放比率
        ///  </summary>   
        public static float controlScaleX = 0;

        ///  <summary>   
        /// 控件自动布局垂直缩放比率
        ///  </summary>   
        public static float controlScaleY = 0;

        ///  <summary>   
        /// 控件自动布局基准宽
        ///  </summary>   
        public static float standardWidth = Convert.ToInt32(1920);

        ///  <summary>   
        /// 控件自动布局基准高
        ///  </summary>   
        public static float standardHeight = Convert.ToInt32(1020);

        ///  <summary>   
        /// 初始化控件自动布局的缩放比率值
        ///  </summary>   
        public static void InitScaleValue()
        {
            // The int screen width divided by a float field gives a float ratio, e.g. 1366 / 1920
            // ≈ 0.711 and 1920 / 1920 = 1; the Resize methods leave values alone until this has
            // run.
            controlScaleX = Screen.PrimaryScreen.Bounds.Width / standardWidth;
            // On a 1080-pixel-high screen this is 1080 / 1020 ≈ 1.059, so vertical values grow
            // slightly even at full HD.
            controlScaleY = Screen.PrimaryScreen.Bounds.Height / standardHeight;
        }

        ///  <summary>   
        /// 依据控件布局规则计算控件位置及尺寸
        ///  </summary>   
        ///  <param name="rec">控件原始坐标及尺寸</param>   
        ///  <returns>变换后的控件坐标及尺寸</returns>   
        public static Rectangle ResizeLayout(Rectangle rec)
        {
            // Without initialised ratios the rectangle is returned as given.
            if (controlScaleX == 0 || controlScaleY == 0)
            {
                return rec;
            }
            // Only values above 1 are scaled; 0, 1 and negative coordinates or sizes pass through
            // unchanged, so a control placed at the edge stays there.
            if (rec.X > 1)
            {
                // Adding 0.5 before the int cast rounds to nearest: X = 100 at ratio 0.711 gives
                // 71.1 + 0.5 = 71.6, truncated to 71.
                rec.X = (int)((rec.X * controlScaleX) + 0.5);
                // A small value on a much smaller screen can round to 0, e.g. 2 × 0.2 + 0.5 = 0.9
                // → 0; it is raised to 1 so it stays positive.
                if (rec.X == 0)
                {
                    rec.X = 1;
                }
            }
            if (rec.Y > 1)
            {
                // Same rounding with the vertical ratio: Y = 500 at 1.059 gives 529.4 + 0.5 =
                // 529.9 → 529.
                rec.Y = (int)((rec.Y * controlScaleY) + 0.5);
                if (rec.Y == 0)
                {
                    rec.Y = 1;
                }
            }

            if (rec.Width > 1)
            {
                // Width uses the horizontal ratio and height the vertical one, so a rectangle's
                // proportions change when the screen's aspect differs from 1920:1020.
                rec.Width = (int)((rec.Width * controlScaleX) + 0.5);
                if (rec.Width == 0)
                {
                    rec.Width = 1;
                }
            }
            if (rec.Height > 1)
            {
                rec.Height = (int)((rec.Height * controlScaleY) + 0.5);
                if (rec.Height == 0)
                {
                    rec.Height = 1;
                }
            }
            // Rectangle is a struct, so the caller's own value is untouched and only the returned
            // copy carries the scaled fields.
            return rec;
        }

        ///  <summary>   
        /// 依据控件布局规则计算控件横坐标
        ///  </summary>   
        ///  <param name="x">控件横坐标</param>   
        ///  <returns>变换后的控件横坐标</returns>   
        public static int ResizeX(int x)
        {
            // Unlike ResizeLayout, a value of 1 is scaled here; only zero and negative values pass
            // through.
            if (controlScaleX == 0 || x <= 0)
            {
                return x;
            }


            // e.g. x = 300 at ratio 0.711 gives 213.3 + 0.5 = 213.8 → 213.
            int result = (int)((x * controlScaleX) + 0.5);

            if (result == 0)
            {
                result = 1;
            }
            return result;
        }

        ///  <summary>   
        /// 依据控件布局规则计算控件横坐标（浮点值）
        ///  </summary>   
        ///  <param name="x">控件横坐标</param>   
        ///  <returns>变换后的控件横坐标</returns>   
        public static int ResizeX(float x)
        {
            // Non-positive or uninitialised input is truncated toward zero by the cast, so -1.7
            // comes back as -1.
            if (controlScaleX == 0 || x <= 0)
            {
                return (int)x;
            }
            // Float input rounds the same way: 10.4 at ratio 1.0 gives 10.4 + 0.5 = 10.9 → 10.
            int result = (int)((x * controlScaleX) + 0.5);
            if (result == 0)
            {
                result = 1;
            }
            return result;
        }

        ///  <summary>   
        /// 依据控件布局规则计算控件纵坐标
        ///  </summary>   
        ///  <param name="y">控件纵坐标</param>   
        ///  <returns>变换后的控件纵坐标</returns>   
        public static int ResizelY(int y)
        {
            // Vertical counterpart of ResizeX(int): zero and negative values are returned
            // unchanged, and 1 is scaled.
            if (controlScaleY == 0 || y <= 0)
            {
                return y;
            }

            int result = (int)((y * controlScaleY) + 0.5);

            if (result == 0)
            {
                result = 1;
            }
            return result;
        }

        ///  <summary>   
        /// 依据控件布局规则计算控件宽度
        ///  </summary>   
        ///  <param name="width">控件宽度</param>   
        ///  <returns>变换后的控件宽度</returns>   
        public static int ResizeWidth(int width)
        {
            // Zero and negative widths are returned as they are; a width of 1 is scaled and
            // clamped back to at least 1.
            if (controlScaleX == 0 || width <= 0)
            {
                return width;
            }

            int result = (int)((width * controlScaleX) + 0.5);

            if (result == 0)
            {
                result = 1;
            }
            return result;
        }

        ///  <summary>   
        /// 依据控件布局规则计算控件高度
        ///  </summary>   
        ///  <param name="height">控件高度</param>   
        ///  <returns>变换后的控件高度</returns>   
        public static int ResizelHeight(int height)
        {
            // The threshold here is 1, not 0, so a height of 1 is returned unscaled while
            // ResizeWidth scales a width of 1.
            if (controlScaleY == 0 || height <= 1)
            {
                return height;
            }

            int result = (int)((height * controlScaleY) + 0.5);

            if (result == 0)
            {
                result = 1;
            }
            return result;
        }

        ///  <summary>   
        /// 依据控件布局规则计算图片的坐标点及尺寸
        ///  </summary>   
        ///  <param name="image">原始图片</param>   
        ///  <returns>计算后的图片</returns>   
        public static Image ResizeImage(Image image)
        {
            // A null image is returned as null.
            if (image == null)
            {
                return image;
            }
            // Width and height are scaled independently, so the image's proportions follow the
            // screen's aspect ratio rather than its own.
            int width = ControlLayout.ResizeWidth(image.Width);
            int height = ControlLayout.ResizelHeight(image.Height);
            // This Bitmap constructor draws the source into a new bitmap of the given size; the
            // caller receives a new object and the source image is left as it is.
            return new Bitmap(image, new Size(width, height));
        }
    }
}
