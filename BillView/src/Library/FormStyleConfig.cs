/*
 * Resizes and positions WinForms controls, measures text and scales images, using rectangles from
 * callers and two shared static scale factors. SetSubControlSize walks a control tree and applies
 * the scaling overload of SetControlLocationAndSize to each descendant whose name is a key in the
 * given map. The firm font factors start at 1 and are read when SetControlWidthHeight and
 * ResizeImage run, so they must be set before those calls to take effect.
 */
using System.Collections.Generic;

namespace BillView.Library
{
    internal static class FormStyleConfig
    {
        /// <summary>
        /// Each inner dictionary maps control names to rectangles, the shape SetSubControlSize
        /// takes.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Drawing.Rectangle>> controlStyleDic = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Drawing.Rectangle>>();
        /// <summary>
        /// At 1, the methods that read these factors leave sizes unchanged.
        /// </summary>
        public static float firmFontScaleY = 1f;
        public static float firmFontScaleX = 1f;
        /// <summary>
        /// Applies the rectangle as is, without scaling; a null control is ignored.
        /// </summary>
        internal static void SetControlLocationAndSize(System.Windows.Forms.Control control, System.Drawing.Rectangle rect)
        {
            if (control == null)
            {
                return;
            }
            control.Location = new System.Drawing.Point(rect.X, rect.Y);
            control.Width = rect.Width;
            control.Height = rect.Height;
        }
        //设置宽高
        internal static void SetControlWidthHeight(System.Windows.Forms.Control control, System.Drawing.Rectangle rect)
        {
            if (control == null)
            {
                return;                
            }
            // Casts truncate: width 100 at factor 1.25 gives 125, and height 21 at 1.1 gives 23.
            // The location is untouched.
            control.Width = (int)(rect.Width * firmFontScaleX);
            control.Height = (int)(rect.Height * firmFontScaleY);

        }
        internal static void SetControlLocationAndSize(System.Windows.Forms.Control control, System.Drawing.Rectangle rect, float reSetScaleX, float reSetScaleY)
        {
            if (control == null)
            {
                return;
            }
            // Position is scaled as well; with an X factor of 1.5, X 15 becomes 22 after
            // truncation.
            control.Location = new System.Drawing.Point((int)(rect.X * reSetScaleX), (int)(rect.Y * reSetScaleY));
            control.Width = (int)(rect.Width * reSetScaleX);
            control.Height = (int)(rect.Height * reSetScaleY);
        }

        internal static void SetSubControlSize(System.Windows.Forms.Control control, Dictionary<string, System.Drawing.Rectangle> data, float reSetScaleX, float reSetScaleY)
        {
            // Depth-first: every descendant is visited, and a child not in the map still has its
            // own children checked. Neither control nor data may be null.
            if (control.HasChildren)
            {
                foreach (System.Windows.Forms.Control ctr in control.Controls)
                {
                    if (ctr != null)
                    {
                        if (data.ContainsKey(ctr.Name))
                        {
                            SetControlLocationAndSize(ctr, data[ctr.Name],reSetScaleX,reSetScaleY);
                        }
                        SetSubControlSize(ctr,data,reSetScaleX,reSetScaleY);
                    }
                }
            }
        }

        /// <summary>
        /// 获取控件的位置，适当在Y的位置做修正
        /// </summary>
        /// <param name="control"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static int CalculateY(System.Windows.Forms.Control control, int height)
        {
            // Returns the top Y that centres a box of the given height on the control: Y 50,
            // control height 20 and height 30 give 50 - 5 = 45.
            int y = control.Location.Y - (height - control.Height) / 2;
            return y;
        }
        /// <summary>
        /// 算出字符的宽度
        /// </summary>
        /// <param name="str"></param>
        /// <param name="font"></param>
        /// <param name="graphic"></param>
        /// <returns></returns>
        public static int CalculateWidth(string str, System.Drawing.Font font, System.Drawing.Graphics graphic)
        {
            // Truncates the measured float width.
            int width = (int)graphic.MeasureString(str, font).Width;
            return width;
        }
        /// <summary>
        /// 图片的缩放
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static System.Drawing.Image ResizeImage(System.Drawing.Image image)
        {
            if (image == null)
            {
                return image;
            }
            // Adding 0.5 before the cast rounds positive sizes to the nearest pixel: 30 at a
            // combined factor of 1.25 gives 37.5 + 0.5, so 38. A new Bitmap is returned and the
            // source image is left as is.
            int width = (int)(image.Width * SYSCommon.Library.ControlLayout.controlScaleX * FormStyleConfig.firmFontScaleX+0.5);
            int height = (int)(image.Height * SYSCommon.Library.ControlLayout.controlScaleX * FormStyleConfig.firmFontScaleX + 0.5);
            return new System.Drawing.Bitmap(image, new System.Drawing.Size(width, height));
        }
    }
}
