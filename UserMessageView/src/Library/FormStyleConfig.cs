/*
 * Holds shared layout state and helpers for scaling WinForms controls. It keeps fonts, scale
 * factors and a static dictionary of named rectangle maps. The SetSubControl methods walk a
 * control's children and apply rectangles, or scaled positions and sizes, to every child whose
 * Name is a key in the given map. The image helpers resize bitmaps by ControlLayout.controlScaleX
 * together with queryFontScaleX. ReaderResourceObject fetches localized strings and objects,
 * swallowing lookup errors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using SYSCommon.Library;

namespace UserMessageView.Library
{
    internal static class FormStyleConfig
    {

        /// <summary>
        /// A static dictionary shared by all callers, mapping a key to a control-name-to-rectangle
        /// map that the SetSubControlSize overloads can consume.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, Rectangle>> controlStyleDic = new Dictionary<string, Dictionary<string, Rectangle>>();

        /// <summary>
        /// 行情页面 窗体显示字体
        /// </summary>
        public static Font HQFont = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        /// <summary>
        /// 报价页面 查询页面 窗体显示字体
        /// </summary>
        public static Font QueryFont = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        /// <summary>
        /// 报价页面 订阅合约页面 窗体显示字体
        /// </summary>
        public static Font FirmFont = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        /// <summary>
        /// 报价页面 订阅合约页面 标题显示字体
        /// </summary>
        public static Font TitleFont = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        internal static int commodityIDWidth = 0;

        /// <summary>
        /// 查询，历史，管理页面 设置坐标及大小
        /// </summary>
        /// <param name="control">UI组件</param>
        /// <param name="rect">矩形结构体</param>
        internal static void SetControlLocationAndSize(Control control, Rectangle rect)
        {
            if (control == null) return;
            control.Location = new System.Drawing.Point(rect.X, rect.Y);
            control.Width = rect.Width;
            control.Height = rect.Height;
        }

        /// <summary>
        /// Despite the name, this scales both axes of location and size. The int casts truncate: a
        /// width of 101 at scale 0.5 becomes 50. Calling it twice compounds the scaling.
        /// </summary>
        internal static void ResetControlLocationAndSizeY(Control control,float scaleX,float scaleY)
        {
            if (control == null) return;
            control.Location = new System.Drawing.Point((int)(control.Location.X*scaleX), (int)(control.Location.Y * scaleY));
            control.Width = (int)(control.Width*scaleX);
            control.Height = (int)(control.Height*scaleY);
        }

        /// <summary>
        /// 按照比例因子 设置坐标数值
        /// </summary>
        internal static void SetControlLocationAndSize(Control control, Rectangle rect, float reSetScale)
        {
            if (control == null) return;
            // Every coordinate and size is multiplied by one factor and truncated. For example,
            // rect (10, 20, 100, 30) at 1.5 becomes (15, 30, 150, 45).
            control.Location = new System.Drawing.Point((int)(rect.X * reSetScale), (int)(rect.Y * reSetScale));
            control.Width = (int)(rect.Width * reSetScale);
            control.Height = (int)(rect.Height * reSetScale);
        }

        /// <summary>
        /// 按照比例因子 设置下层组件Y坐标
        /// </summary>
        internal static void SetSubControlY(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            // Only direct children that are in the map are scaled here. Deeper descendants get the
            // unscaled rectangles from SetSubControlSize, not further scaling.
            if (control.HasChildren)
            {
                foreach (Control con in control.Controls)
                {
                    if (con != null)
                    {
                        if (data.ContainsKey(con.Name))
                        {
                            con.Location = new System.Drawing.Point(con.Location.X, (int)(con.Location.Y * reSetScale));
                        }
                        SetSubControlSize(con, data);
                    }
                }
            }
        }

        /// <summary>
        /// 按照比例因子 设置下层组件高度
        /// </summary>
        internal static void SetSubControlHeight(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            if (control.HasChildren)
            {
                foreach (Control con in control.Controls)
                {
                    if (con != null)
                    {
                        if (data.ContainsKey(con.Name))
                        {
                            // Only the height is scaled. Location and width are kept.
                            con.Height = (int)(con.Height * reSetScale);
                        }
                        SetSubControlSize(con, data);
                    }
                }
            }
        }

        /// <summary>
        /// 按照比例因子 设置下层组件宽度
        /// </summary>
        internal static void SetSubControlWidth(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            if (control.HasChildren)
            {
                foreach (Control con in control.Controls)
                {
                    if (con != null)
                    {
                        if (data.ContainsKey(con.Name))
                        {
                            // Only the width is scaled. Location and height are kept.
                            con.Width = (int)(con.Width * reSetScale);
                        }
                        SetSubControlSize(con, data);
                    }
                }
            }
        }

        /// <summary>
        /// 查询，历史，管理页面 设置子组件大小
        /// </summary>
        internal static void SetSubControlSize(Control control, Dictionary<string, Rectangle> data)
        {
            // Recurses through every descendant. Any control whose Name is a key gets that
            // rectangle, and its own children are then visited too. Controls with duplicate names
            // all receive the same rectangle.
            if (control.HasChildren)
            {
                foreach (Control con in control.Controls)
                {
                    if (con != null)
                    {
                        if (data.ContainsKey(con.Name))
                        {
                            SetControlLocationAndSize(con, data[con.Name]);
                        }
                        SetSubControlSize(con, data);
                    }
                }
            }
        }

        /// <summary>
        /// 查询，历史，管理页面 设置子组件大小
        /// </summary>
        internal static void SetSubControlSize(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            if (control.HasChildren)
            {
                foreach (Control con in control.Controls)
                {
                    if (con != null)
                    {
                        if (data.ContainsKey(con.Name))
                        {
                            SetControlLocationAndSize(con, data[con.Name], reSetScale);
                        }
                        // Recursing with the same factor scales the whole tree, unlike
                        // SetSubControlY, SetSubControlHeight and SetSubControlWidth.
                        SetSubControlSize(con, data, reSetScale);
                    }
                }
            }
        }

        /// <summary>
        /// 计算Y坐标
        /// </summary>
        public static int CalculateY(Control control, int height)
        {
            // Returns the Y that centres an item of the given height on the control, using integer
            // division. Example: control Y 100, control height 20 and height 30 give 100 - 5 = 95.
            return (control.Location.Y - ((height - control.Height) / 2));
        }

        /// <summary>
        /// 计算宽度
        /// </summary>
        public static int CalculateWidth(string str, Font font, Graphics graphic)
        {
            // The measured width is truncated to an int, so fractional pixels are dropped.
            return (int)graphic.MeasureString(str, font).Width;
        }

        public static System.Drawing.Image ResizeImage(System.Drawing.Image image)
        {
            if (image == null) return image;
            // Adding 0.5 before the int cast rounds positive sizes to the nearest pixel. Example:
            // width 16 with controlScaleX 1.25 and queryFontScaleX 1 gives 20.5, which becomes 20.
            int width = (int)(image.Width * ControlLayout.controlScaleX * queryFontScaleX + 0.5);
            int height = (int)(image.Height * ControlLayout.controlScaleX * queryFontScaleX + 0.5);

            // Returns a new Bitmap and leaves the source image untouched. A null image is returned
            // as-is.
            return new Bitmap(image, new Size(width, height));
        }

        public static System.Drawing.Image ResizeImage(System.Drawing.Image image, double f)
        {
            if (image == null) return image;
            // The same as the overload above, with an extra multiplier f. For example, f = 0.5
            // halves the result.
            int width = (int)(image.Width * ControlLayout.controlScaleX * queryFontScaleX * f + 0.5);
            int height = (int)(image.Height * ControlLayout.controlScaleX * queryFontScaleX * f + 0.5);

            return new Bitmap(image, new Size(width, height));
        }

        /// <summary>
        /// Scale factors start at 1 (no scaling). queryFontScaleX feeds both ResizeImage overloads.
        /// </summary>
        public static float queryFontScaleX = 1;

        public static float firmFontScaleY = 1;

        public static float firmFontScaleX = 1;


    }


    public class ReaderResourceObject
    {
        /// <summary>
        /// Any exception from the resource lookup is swallowed and the initial default is returned.
        /// Callers such as InitDataGridViewColumn therefore still get a header value when lookup
        /// fails.
        /// </summary>
        public static string GetResourceString(string str)
        {
            string strText = string.Empty;
            try
            {
                strText = UserMessageService.UserMessageMemoryData.GetInstance().UserMessageResourceManager.GetString(str);
            }
            catch (Exception)
            {
            }
            return strText;
        }

        public static object GetResourceObject(string str)
        {
            // On failure this returns its initial default, which is a string, so callers casting
            // the result to another type must allow for it.
            object strText = string.Empty;
            try
            {
                strText = UserMessageService.UserMessageMemoryData.GetInstance().UserMessageResourceManager.GetObject(str);
            }
            catch (Exception)
            {
            }
            return strText;
        }

    }
}
