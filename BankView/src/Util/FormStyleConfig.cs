/*
 * Holds the shared fonts and a horizontal scale factor, and applies stored rectangles to controls
 * and images. SetSubControlSize walks a control tree and passes each child whose Name is a key in
 * the given map to SetControlLocationAndSize. That method multiplies X and Width by fontScaleX and
 * keeps Y and Height as stored. fontScaleX starts at 0, so it must be set before any scaling call,
 * or scaled positions and widths come out as 0.
 */
using System.Collections.Generic;
using SYSCommon.Library;
using System.Windows.Forms;
using System.Drawing;

namespace BankView.Util
{
    internal static class FormStyleConfig
    {
        /// <summary>
        /// Three shared static font instances: one at 12 points and two at 9 points, all in the
        /// same face and charset.
        /// </summary>
        public static Font HQFont = new Font("宋体", 12, FontStyle.Regular,
          GraphicsUnit.Point, ((byte)(134)));

        public static Font QueryFont = new Font("宋体", 9, FontStyle.Regular,
      GraphicsUnit.Point, ((byte)(134)));

        public static Font FirmFont = new Font("宋体", 9, FontStyle.Regular,
          GraphicsUnit.Point, ((byte)(134)));


        /// <summary>
        /// sacle of font width
        /// </summary>
        internal static float fontScaleX = 0;


        #region set style
        /// <summary>
        /// Two-level map from string keys to rectangles; each inner dictionary has the shape
        /// SetSubControlSize takes.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, Rectangle>> controlStyleDic =
            new Dictionary<string, Dictionary<string, Rectangle>>();
        internal static void SetControlLocationAndSize(Control control, Rectangle rect)
        {
            if (control == null)
            {
                return;
            }
            // Only the horizontal values are scaled, and the casts truncate: with X=100, Width=80
            // and fontScaleX=1.25, Location.X is 125 and Width is 100, while Y and Height stay as
            // stored.
            control.Location = new Point((int)(rect.X * fontScaleX), rect.Y);
            control.Width =
                (int)(rect.Width * fontScaleX);
            control.Height = rect.Height;
        }

        internal static void SetControlWidth(Control control, Rectangle rect)
        {
            if (control == null)
            {
                return;
            }
            // Unlike SetControlLocationAndSize, this and SetControlHeight copy the stored value
            // without any scaling.
            control.Width = rect.Width;
        }
        internal static void SetControlHeight(Control control, Rectangle rect)
        {
            if (control == null)
            {
                return;
            }
            control.Height = rect.Height;
        }

        public static Image ResizeImage(Image image)
        {
            if (image == null)
            {
                return image;
            }
            // Both factors scale both axes, and adding 0.5 before the cast rounds positive results
            // to the nearest integer: width 40 with factors 1.5 and 1.2 gives 72.5, which becomes
            // 72.
            int width =
                (int)(image.Width * ControlLayout.controlScaleX *
                FormStyleConfig.fontScaleX + 0.5);
            int height = (int)(image.Height * ControlLayout.controlScaleX * FormStyleConfig.fontScaleX + 0.5);
            return new Bitmap(image, new Size(
                 width, height));
        }
        internal static void SetSubControlSize(Control control, Dictionary<string,
            Rectangle> data)
        {
            // Recursion goes into every child whether or not its name matched, so controls at any
            // depth are placed, and a child without an entry keeps its bounds.
            if (control.HasChildren)
            {
                foreach (Control c in control.Controls)
                {
                    if (c != null)
                    {
                        if (data.ContainsKey(c.Name))
                        {
                            SetControlLocationAndSize(c, data[c.Name]);

                        }
                        SetSubControlSize(c, data);
                    }
                }
            }
        }

        public static int CalculateY(Control control,int height)
        {
            // Gives the Y at which a box of the given height is centred on the control: Y=50,
            // Height=20 and height=30 give 45; the integer division drops half pixels.
            return control.Location.Y- (height- control.Height)/2;
        }

        /// <summary>
        /// calculate the string width
        /// </summary>
        /// <param name="str"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public static int CalculateWidth(string str, Font font,Graphics graphic)
        {
           // The measured float width is truncated to an int.
           return (int) graphic.MeasureString(str, font).Width;
        }
        #endregion
    }
}
