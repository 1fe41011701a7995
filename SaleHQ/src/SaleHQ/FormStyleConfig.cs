/*
 * Holds shared fonts and scale factors for the quote, query and order screens, plus helpers that
 * place, size and scale WinForms controls and images. Layouts come as maps from control name to
 * Rectangle: the SetSubControlSize overloads walk every descendant and set matched controls to an
 * absolute or uniformly scaled rectangle. SetSubControlY, SetSubControlHeight and
 * SetSubControlWidth scale one axis of matched direct children only, then apply the unscaled
 * absolute rectangles to everything below them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SYSCommon.Library;

namespace SaleHQ
{
    internal static class FormStyleConfig
    {
          public static Font HQFont = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));  //报价-字体
          public static Font QueryFont = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))); //查询_字体
          public static Font FirmFont = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))); //委托_字体
          public static Font TitleFont = new Font("宋体", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));  //标题_字体

          /// <summary>
          /// Each inner map has the name-to-Rectangle shape that the SetSubControl methods take as
          /// their data argument.
          /// </summary>
          internal static Dictionary<string, Dictionary<string, Rectangle>> controlStyleDic = new Dictionary<string,Dictionary<string,Rectangle>>();

          /// <summary>
          /// A value of 1 leaves sizes unchanged; ResizeImage multiplies image sizes by
          /// queryFontScaleX.
          /// </summary>
          public static float queryFontScaleX = 1;//查询界面按X方向缩小字体倍数
          public static float firmFontScaleY = 1;  //委托界面按Y方向缩小字体倍数
          public static float firmFontScaleX = 1;  //委托界面按X方向缩小字体倍数
          internal static int commodityIDWidth;//商品代码的宽度 单独设置
          ///<summary>
          ///设置控件位置及大小
          /// </summary>
          internal static void SetControlLocationAndSize(Control control, Rectangle rect)
          {
              // A null control is ignored rather than throwing.
              if (control == null)
              {
                  return;
              }
              // The rectangle is applied as is, in the parent's coordinates, with no scaling.
              control.Location = new Point(rect.X, rect.Y);
              control.Width = rect.Width;
              control.Height = rect.Height;
          }

        ///<summary>
          ///XY方向设置控件的位置
          ///</summary>
        internal static void ResetControlLocationAndSizeY(Control control, float scaleX, float scaleY)
        {
            if (control == null)
            {
                return;
            }
            // Scales the control's current values, so repeated calls compound: X 100 with scaleX
            // 1.5 becomes 150, then 225. The int cast truncates, so 33 * 0.5 = 16.5 gives 16.
            control.Location = new Point((int)(control.Location.X * scaleX), (int)(control.Location.Y * scaleY));
            control.Width = (int)(control.Width * scaleX);
            control.Height = (int)(control.Height * scaleY);
        }
        /// <summary>
        /// 按倍数来设定现实的大小
        /// </summary>
        internal static void SetControlLocationAndSize(Control control, Rectangle rect, float reSetScale)
        {
            if (control == null)
            {
                return;
            }
            // All four components use the same factor, e.g. rect (10, 20, 80, 24) with 1.25 gives
            // location (12, 25) and size 100 x 30.
            control.Location = new Point((int)(rect.X * reSetScale), (int)(rect.Y * reSetScale));
            control.Width = (int)(rect.Width * reSetScale);
            control.Height = (int)(rect.Height * reSetScale);
        }

        /// <summary>
        ///设置子类控件Y坐标
        /// </summary>
        internal static void SetSubControlY(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            if (control.HasChildren)
            {
                foreach (Control c in control.Controls)
                {
                    if (c != null)
                    {
                        // Only direct children named in data get their Y scaled; X is kept.
                        if (data.ContainsKey(c.Name))
                        {
                            c.Location = new Point(c.Location.X, (int)(c.Location.Y * reSetScale));
                        }
                        // Each child, matched or not, then has its descendants set to their
                        // absolute, unscaled rectangles from data.
                        SetSubControlSize(c, data);
                    }
                }
            }
        }

        /// <summary>
        ///设置子类控件高度
        /// </summary>
        internal static void SetSubControlHeight(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            if (control.HasChildren)
            {
                foreach (Control c in control.Controls)
                {
                    if (c != null)
                    {
                        if (data.ContainsKey(c.Name))
                        {

                            // Only the height of matched direct children is scaled; deeper levels
                            // are handled by the unscaled call below.
                            c.Height = (int)(c.Height * reSetScale);
                        }
                        SetSubControlSize(c, data);
                    }
                }
            }
        }


        /// <summary>
        /// 设计子类控件宽度
        /// </summary>
        internal static void SetSubControlWidth(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            if (control.HasChildren)
            {
                foreach (Control c in control.Controls)
                {
                    if (c != null)
                    {
                        if (data.ContainsKey(c.Name))
                        {
                            // Only the width of matched direct children is scaled; deeper levels
                            // get absolute rectangles below.
                            c.Width = (int)(c.Width * reSetScale);
                        }
                        SetSubControlSize(c, data);
                    }
                }
            }
        }
        /// <summary>
        /// Recurses through every level and sets each control whose name is a key to its stored
        /// rectangle, without scaling.
        /// </summary>
        internal static void SetSubControlSize(Control control, Dictionary<string, Rectangle> data)
        {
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
                        // Recursion also runs for unmatched children, so named controls nested
                        // inside unnamed containers are still reached.
                        SetSubControlSize(c, data);
                    }
                }
            }
        }
    
        internal static void SetSubControlSize(Control control, Dictionary<string, Rectangle> data, float reSetScale)
        {
            if (control.HasChildren)
            {
                foreach (Control c in control.Controls)
                {
                    if (c != null)
                    {
                        if (data.ContainsKey(c.Name))
                        {     //按倍数来设置

                            // Passes the same factor at every depth, so the whole subtree is
                            // scaled uniformly.
                            SetControlLocationAndSize(c, data[c.Name], reSetScale);

                        }
                        SetSubControlSize(c, data, reSetScale);
                    }
                }
            }
        }

///<summary>
/// 根据高度计算Y坐标
/// </summary>
public static int CalculateY(Control control, int height)
{
    // Returns the Y that vertically centres a box of the given height on the control: Y 100,
    // control height 20, height 30 gives 100 - 5 = 95. Integer division drops half a pixel when
    // the difference is odd.
    return control.Location.Y - (height - control.Height) / 2;
}


public static int CalculateWidth(string str, Font font, Graphics graphic)
{
    // MeasureString returns a float width, which is truncated here.
    return (int)graphic.MeasureString(str, font).Width;
}

/// <summary>
/// 调整图片的大小
/// </summary>
public static Image ResizeImage(Image image)
{
    // A null image is returned unchanged.
    if (image == null)
        return image;
    // Height also uses controlScaleX, so the aspect ratio is kept; adding 0.5 rounds positive
    // sizes to nearest, e.g. 16 * 1.2 * 1 = 19.2 gives 19.
    int widthResize = (int)(image.Width * ControlLayout.controlScaleX * FormStyleConfig.queryFontScaleX + 0.5);
    int heightResize = (int)(image.Height * ControlLayout.controlScaleX * FormStyleConfig.queryFontScaleX + 0.5);
    // A new Bitmap is created on every call; the original image is left as is.
    return new Bitmap(image, new Size(widthResize, heightResize));
}

public static Image ResizeImage(Image image, double f)
{
    if (image == null)
        return image;

    // f is an extra factor applied on top of the same two scales, e.g. f = 0.5 halves the result.
    int widthResize = (int)(image.Width * ControlLayout.controlScaleX * FormStyleConfig.queryFontScaleX * f + 0.5);
    int heightResize = (int)(image.Height * ControlLayout.controlScaleX * FormStyleConfig.queryFontScaleX * f + 0.5);
    return new Bitmap(image, new Size(widthResize, heightResize));
}
}
}
