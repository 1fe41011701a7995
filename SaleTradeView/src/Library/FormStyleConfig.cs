/*
 * Holds shared static WinForms layout state: fonts, scale factors and a dictionary of style
 * rectangles keyed by control name. Single-control setters write a rectangle, optionally scaled,
 * straight into Location, Width and Height. The SetSubControl methods walk a control tree
 * depth-first and apply each entry whose key equals a child's Name. ResizeImage multiplies
 * ControlLayout.controlScaleX by queryFontScaleX so that images follow the control scale.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SYSCommon.Library;

namespace SaleTradeView.Library
{
    internal static class FormStyleConfig
    {
        /// <summary>
        /// Each inner dictionary maps a control Name to its Rectangle, which is the shape the
        /// SetSubControl methods take as data.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, Rectangle>> controlStyleDic = new Dictionary<string, Dictionary<string, Rectangle>>();
		
		/// <summary>
		/// These static, non-readonly Font instances are shared, so replacing or disposing one
		/// affects every user.
		/// </summary>
		public static Font HQFont = new Font("宋体", 12.0f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(134)));
        public static Font CboFont = new Font("宋体", 12.0f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(134)));
        public static Font QueryFont = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(134)));
        public static Font FirmFont = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(134)));
        public static Font TitleFont = new Font("宋体", 9.0f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(134)));
        public static Font ArialFont = new Font("Arial", 11f);

        /// <summary>
        /// 设置控件位置和大小
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="rect">矩形</param>
        internal static void SetControlLocationAndSize(Control control, Rectangle rect)
        {
            // A null control is ignored rather than throwing, and the rectangle is applied
            // unscaled.
            if (control == null)
            {
                return;
            }
            
            control.Location = new Point(rect.X, rect.Y);
            control.Width = rect.Width;
            control.Height = rect.Height;
        }

        /// <summary>
        /// Scales the control's current geometry, so a second call compounds the factor; X 15 with
        /// scaleX 1.5 truncates to 22.
        /// </summary>
        internal static void ResetControlLocationAndSizeY(Control control, float scaleX, float scaleY)
        {
            if (control == null)
            {
                return;
            }

            control.Location = new Point((int)(control.Location.X * scaleX), (int)(control.Location.Y * scaleY));
            control.Width = (int)(control.Width * scaleX);
            control.Height = (int)(control.Height * scaleY);
        }

        /// <summary>
        /// 设置控件位置和大小
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="rect">矩形</param>
        internal static void SetControlLocationAndSize(Control control, Rectangle rect, float reSetScale)
        {
            if (control == null)
            {
                return;
            }

            // Scales the stored rectangle, so repeated calls give the same result; rect
            // (10,20,105,30) at 1.5 gives location (15,30), width 157 and height 45.
            control.Location = new Point((int)(rect.X * reSetScale), (int)(rect.Y * reSetScale));
            control.Width = (int)(rect.Width * reSetScale);
            control.Height = (int)(rect.Height * reSetScale);
        }

        /// <summary>
        /// Only direct children named in data have their current Y scaled, and repeated calls
        /// compound the scale. The unscaled SetSubControlSize call then gives deeper named
        /// descendants their raw rectangles.
        /// </summary>
        internal static void SetSubControlY(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            if (control.HasChildren)
            {
                foreach (Control subControl in control.Controls)
                {
                    if (subControl != null)
                    {
                        if (data.ContainsKey(subControl.Name))
                        {
                            subControl.Location = new Point(subControl.Location.X, (int)(subControl.Location.Y * reSetScale));
                        }

                        SetSubControlSize(subControl, data);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as SetSubControlY, but it scales the current Height of direct children;
        /// deeper levels get unscaled rectangles.
        /// </summary>
        internal static void SetSubControlHeight(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            if (control.HasChildren)
            {
                foreach (Control subControl in control.Controls)
                {
                    if (subControl != null)
                    {
                        if (data.ContainsKey(subControl.Name))
                        {
                            subControl.Height = (int)(subControl.Height * reSetScale);
                        }

                        SetSubControlSize(subControl, data);
                    }
                }
            }
        }

        /// <summary>
        /// Width counterpart of SetSubControlHeight, which also scales one level only.
        /// </summary>
        internal static void SetSubControlWidth(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            if (control.HasChildren)
            {
                foreach (Control subControl in control.Controls)
                {
                    if (subControl != null)
                    {
                        if (data.ContainsKey(subControl.Name))
                        {
                            subControl.Width = (int)(subControl.Width * reSetScale);
                        }

                        SetSubControlSize(subControl, data);
                    }
                }
            }
        }

        /// <summary>
        /// 设置控件的子控件位置和大小
        /// 子控件在样式数据字典里
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="data">样式数据字典</param>
        internal static void SetSubControlSize(Control control, Dictionary<string, Rectangle> data)
        {
            // Children of unmatched controls are still visited, so matches nested at any depth are
            // found. Controls that share a Name get the same rectangle.
            if(control.HasChildren)
            {
                foreach(Control subControl in control.Controls)
                {
                    if (subControl != null)
                    {
                        if (data.ContainsKey(subControl.Name))
                        {
                            SetControlLocationAndSize(subControl, data[subControl.Name]);
                        }
                        
                        SetSubControlSize(subControl, data);
                    }
                }
            }
        }
        
        /// <summary>
        ///设置控件的子控件位置和大小
        /// 子控件在样式数据字典里
        /// 控件位置和大小取决于所在控件的比例
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="data">样式数据字典</param>
        internal static void SetSubControlSize(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            // Passes reSetScale down, so every matched descendant is scaled by the same factor.
            if (control.HasChildren)
            {
                foreach (Control subControl in control.Controls)
                {
                    if (subControl != null)
                    {
                        if (data.ContainsKey(subControl.Name))
                        {
                            SetControlLocationAndSize(subControl, data[subControl.Name], reSetScale);
                        }

                        SetSubControlSize(subControl, data, reSetScale);
                    }
                }
            }
        }

    
        /// <summary>
        /// 计算控件位置
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static int CalculateY(Control control, int height)
        {
            // Centres an item of the given height on the control's vertical centre. For Y 100,
            // Height 20 and height 30 it gives 100 - 10/2 = 95. Integer division drops odd
            // remainders.
            return control.Location.Y - (height - control.Height) / 2;
        }

        /// <summary>
        /// 计算文本需要宽度
        /// </summary>
        /// <param name="str">文本</param>
        /// <param name="font">字体</param>
        /// <param name="graphic">用于刻画对象的 Graphics</param>
        /// <returns></returns>
        public static int CalculateWidth(string str, Font font, Graphics graphic)
        {
            //计算文本，Width应该从开始到结束完整的文本宽度
            return (int)graphic.MeasureString(str, font).Width;
        }

        /// <summary>
        /// These start at 1.0, so they have no effect until set.
        /// </summary>
        public static float queryFontScaleX = 1.0f;
        public static float firmFontScaleY = 1.0f;
        public static float firmFontScaleX = 1.0f;

        public static Image ResizeImage(Image image)
        {
            if (image == null)
            {
                return image; 
            }

            // Both sides use the X factors, which keeps the aspect ratio, and adding 0.5 rounds to
            // nearest. For example, 32x16 at controlScaleX 1.3 gives 41.6+0.5 and 20.8+0.5, which
            // become 42x21.
            int intImage_width = (int)(image.Width * ControlLayout.controlScaleX * queryFontScaleX + 0.5);
            int intImage_height = (int)(image.Height * ControlLayout.controlScaleX * queryFontScaleX + 0.5);
            // The result is a new Bitmap that the caller must dispose. A side that rounds to 0
            // makes the constructor throw.
            Bitmap bmpReZoom = new Bitmap(image, new Size(intImage_width, intImage_height));
            return bmpReZoom;
        }

        public static Image ResizeImage(Image image, double f)
        {
            if (image == null)
            {
                return image;
            }

            // f is an extra multiplier. For example, width 32 at controlScaleX 1.25,
            // queryFontScaleX 1 and f 0.5 gives 20.5, which is stored as 20.
            int intImage_width = (int)(image.Width * ControlLayout.controlScaleX * queryFontScaleX * f + 0.5);
            int intImage_height = (int)(image.Height * ControlLayout.controlScaleX * queryFontScaleX * f + 0.5);
            Bitmap bmpReZoom = new Bitmap(image, new Size(intImage_width, intImage_height));
            return bmpReZoom;
        }

		/// <summary>
		/// Starts at 0, and any code in the assembly may assign it.
		/// </summary>
		internal static int commodityIDWidth = 0;
    }
}
