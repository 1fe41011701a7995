/*
 * Static helpers that place a target control relative to a base control and set common controls to
 * fixed design sizes. Each alignment method computes one new axis from the base's bounds and keeps
 * the target's other coordinate. The Resize methods pass fixed sizes through ControlLayout. The
 * last two methods look up a rectangle in Hanlde.MemoryDataHandle.ControlsRectangle, first by
 * module name and then by control name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using SYSCommon.Library;

namespace BankView.Util
{
    /// <summary>
    /// 界面布局类
    /// </summary>
    public class UILayout
    {
        /// <summary>
        /// 控件垂直居中对齐
        /// </summary>
        /// <param name="baseCtr"></param>
        /// <param name="desCtr"></param>
        public static void CenterAlign(Control baseCtr, Control desCtr)
        {
            int x = desCtr.Location.X;
            // This centres vertically and keeps the target's own X. With base Y=10 and Height=30
            // and a target Height of 20, the result is 10+15-10=15, so both centres sit at 25; odd
            // heights lose half a pixel.
            int y = baseCtr.Location.Y + baseCtr.Height / 2 - desCtr.Height / 2;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// 控件垂直居中对齐(可设置超出的长度distance)
        /// </summary>
        /// <param name="baseCtr"></param>
        /// <param name="desCtr"></param>
        /// <param name="distance"></param>
        public static void CenterAlign(Control baseCtr, Control desCtr, int distance)
        {
            // The target's left edge goes distance pixels past the base's right edge: base X=20,
            // Width=100 and distance 5 give X=125.
            int x = baseCtr.Location.X + baseCtr.Width + distance;
            int y = baseCtr.Location.Y + baseCtr.Height / 2 - desCtr.Height / 2;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// 相反方向做控件垂直居中对齐
        /// </summary>
        /// <param name="baseCtr"></param>
        /// <param name="desCtr"></param>
        /// <param name="distance"></param>
        public static void CenterAlignReverse(Control baseCtr, Control desCtr, int distance)
        {
            // The target's right edge ends distance pixels before the base's left edge: base
            // X=200, a target Width of 60 and distance 10 give X=130, so its right edge is at 190.
            int x = baseCtr.Location.X - desCtr.Width - distance;
            int y = baseCtr.Location.Y + baseCtr.Height / 2 - desCtr.Height / 2;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// 控件右对齐
        /// </summary>
        /// <param name="baseCtr"></param>
        /// <param name="desCtr"></param>
        public static void RightAlign(Control baseCtr, Control desCtr)
        {
            //控件水平对齐
            int x = baseCtr.Location.X + baseCtr.Width - desCtr.Width;
            // Right edges line up and the target keeps its vertical position.
            int y = desCtr.Location.Y;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// 控件水平邻近对齐(可设置超出的长度distance)
        /// </summary>
        /// <param name="baseCtr"></param>
        /// <param name="desCtr"></param>
        /// <param name="distance"></param>
        public static void HerizonDistance(Control baseCtr, Control desCtr, int distance)
        {
            //控件水平对齐
            int x = baseCtr.Location.X + baseCtr.Width + distance;
            // Same horizontal placement as the three-argument CenterAlign, but Y is left
            // unchanged.
            int y = desCtr.Location.Y;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// 控件水平邻近对齐(可设置超出的长度distance)相反方向
        /// </summary>
        /// <param name="baseCtr"></param>
        /// <param name="desCtr"></param>
        /// <param name="distance"></param>
        public static void HerizonDistanceReverse(Control baseCtr, Control desCtr, int distance)
        {
            //控件水平对齐
            int x = baseCtr.Location.X - desCtr.Width - distance;
            // Mirror of HerizonDistance: the target goes to the left, and Y is unchanged.
            int y = desCtr.Location.Y;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// 重置InputTextBox的大小
        /// </summary>
        /// <param name="control"></param>
        public static void ResizeTextBox(TextBox control)
        {
            // The design size is 200 by 25 and is passed through ControlLayout rather than set
            // directly.
            control.Width = ControlLayout.ResizeWidth(200);
            control.Height = ControlLayout.ResizelHeight(25);
        }

        /// <summary>
        /// 重置标题Label的大小
        /// </summary>
        /// <param name="control"></param>
        public static void ResizeTitleLabel(Label control)
        {
            control.Width = ControlLayout.ResizeWidth(200);
            control.Height = ControlLayout.ResizelHeight(30);
        }

        /// <summary>
        /// 重置ComboBox的大小
        /// </summary>
        /// <param name="control"></param>
        public static void ResizeCombobox(ComboBox control)
        {
            control.Width = ControlLayout.ResizeWidth(200);
            // This sets the height of the list items, not of the box itself.
            control.ItemHeight = ControlLayout.ResizelHeight(30);
        }
        public static void SetControlLocationAndSize(String moudleName, Control control)
        {
            // If the module name is missing, the outer indexer throws; if only the control name is
            // missing, the control is left untouched. The stored values are applied without the
            // fontScaleX scaling that FormStyleConfig uses.
            if (Hanlde.MemoryDataHandle.ControlsRectangle[moudleName].ContainsKey(control.Name))
            {
                int x = Hanlde.MemoryDataHandle.ControlsRectangle[moudleName][control.Name].X;
                int y = Hanlde.MemoryDataHandle.ControlsRectangle[moudleName][control.Name].Y;
                control.Location = new Point(x, y);

                int width = Hanlde.MemoryDataHandle.ControlsRectangle[moudleName][control.Name].Width;
                int height = Hanlde.MemoryDataHandle.ControlsRectangle[moudleName][control.Name].Height;

                control.Size = new Size(width, height);
            }
        }
        public static void SetPanelHeight(String moudleName, Control control)
        {
            // Only the stored height is used; the control keeps its current width.
            if (Hanlde.MemoryDataHandle.ControlsRectangle[moudleName].ContainsKey(control.Name))
            {
                int height = Hanlde.MemoryDataHandle.ControlsRectangle[moudleName][control.Name].Height;
                control.Size = new Size(control.Width, height);
            }
        }
    }
}
