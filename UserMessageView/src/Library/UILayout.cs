/*
 * Places and sizes WinForms controls, either relative to a base control or from stored rectangles.
 * The alignment methods compute a new Location for the destination control from the base control's
 * bounds. Each one either keeps one of the destination's own coordinates or puts it a given
 * distance below or to the right of the base. The resize methods scale fixed design sizes through
 * ControlLayout, and the last two copy a stored rectangle, looked up by module name and control
 * Name, onto the control. The base control is never changed.
 */
using System.Windows.Forms;
using System.Drawing;
using SYSCommon.Library;
using UserMessageView.Handle;

namespace UserMessageView.Library
{
    public class UILayout
    {
        public static void CenterAlign(Control baseCtr, Control desCtr)
        {
            int x = desCtr.Location.X;
            // Centers desCtr vertically on baseCtr and keeps its X; e.g. base Y=100 and height 40
            // with desCtr height 20 gives y = 100 + 20 - 10 = 110, and integer division drops the
            // half pixel of odd heights.
            int y = baseCtr.Location.Y + baseCtr.Height / 2 - desCtr.Height / 2;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// Puts desCtr distance pixels right of baseCtr's right edge, vertically centered; e.g.
        /// base X=10, width 50, distance 5 gives x = 65.
        /// </summary>
        public static void CenterAlign(Control baseCtr, Control desCtr, int distance)
        {
            int x = baseCtr.Location.X + baseCtr.Width + distance;
            int y = baseCtr.Location.Y + baseCtr.Height / 2 - desCtr.Height / 2;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// Centers desCtr horizontally over baseCtr and keeps its current Y.
        /// </summary>
        public static void VCenterAlign(Control baseCtr, Control desCtr)
        {
            int x = baseCtr.Location.X + baseCtr.Width / 2 - desCtr.Width / 2;
            int y = desCtr.Location.Y;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// Centers desCtr horizontally and puts its top distance pixels below baseCtr's bottom
        /// edge.
        /// </summary>
        public static void VCenterAlign(Control baseCtr, Control desCtr, int distance)
        {
            int x = baseCtr.Location.X + baseCtr.Width / 2 - desCtr.Width / 2;
            int y = baseCtr.Location.Y + baseCtr.Height + distance;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// Lines up the right edges of both controls and keeps desCtr's Y.
        /// </summary>
        public static void RightAlign(Control baseCtr, Control desCtr)
        {
            int x = baseCtr.Location.X + baseCtr.Width - desCtr.Width;
            int y = desCtr.Location.Y;
            desCtr.Location = new Point(x, y);
        }
        /// <summary>
        /// Lines up the right edges and puts desCtr distance pixels below baseCtr.
        /// </summary>
        public static void RightAlign(Control baseCtr, Control desCtr, int distance)
        {
            int x = baseCtr.Location.X + baseCtr.Width - desCtr.Width;
            int y = baseCtr.Location.Y + baseCtr.Height + distance;
            desCtr.Location = new Point(x, y);
        }

        public static void LeftAlign(Control baseCtr, Control desCtr)
        {
            int x = baseCtr.Location.X;
            int y = desCtr.Location.Y;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// Keeps desCtr's own X rather than baseCtr's, so only the vertical gap is set, giving the
        /// same result as VerticalDistance.
        /// </summary>
        public static void LeftAlign(Control baseCtr, Control desCtr, int distance)
        {
            int x = desCtr.Location.X;
            int y = baseCtr.Location.Y + baseCtr.Height + distance;
            desCtr.Location = new Point(x, y);
        }

        /// <summary>
        /// Sets only the horizontal gap from baseCtr's right edge; Y is kept.
        /// </summary>
        public static void HerizonDistance(Control baseCtr, Control desCtr, int distance)
        {
            int x = baseCtr.Location.X + baseCtr.Width + distance;
            int y = desCtr.Location.Y;
            desCtr.Location = new Point(x, y);
        }

        public static void VerticalDistance(Control baseCtr, Control desCtr, int distance)
        {
            int x = desCtr.Location.X;
            int y = baseCtr.Location.Y + baseCtr.Height + distance;
            desCtr.Location = new Point(x, y);
        }

        public static void ResizeTextBox(TextBox control)
        {
            control.Width = ControlLayout.ResizeWidth(200);
            control.Height = ControlLayout.ResizelHeight(30);
        }

        /// <summary>
        /// For combo boxes the scaled height goes to ItemHeight, not Height.
        /// </summary>
        public static void ResizeCombobox(ComboBox control)
        {
            control.Width = ControlLayout.ResizeWidth(150);
            control.ItemHeight = ControlLayout.ResizelHeight(30);
        }

        public static void ResizeTextBoxEx(TextBox control)
        {
            control.Width = ControlLayout.ResizeWidth(145);
            control.Height = ControlLayout.ResizelHeight(26);
        }

        public static void ResizeComboboxEx(ComboBox control)
        {
            control.Width = ControlLayout.ResizeWidth(145);
            control.ItemHeight = ControlLayout.ResizelHeight(26);
        }

        /// <summary>
        /// Only the control's Name is checked against the module's entries; a control without an
        /// entry keeps its current location and size.
        /// </summary>
        public static void SetControlLocationAndSize(string moudleName, Control control)
        {
            if (MemoryDataHandle.ControlsRectangle[moudleName].ContainsKey(control.Name))
            {
                int controlX = MemoryDataHandle.ControlsRectangle[moudleName][control.Name].X;
                int controlY = MemoryDataHandle.ControlsRectangle[moudleName][control.Name].Y;
                control.Location = new Point(controlX, controlY);

                int controlWidth = MemoryDataHandle.ControlsRectangle[moudleName][control.Name].Width;
                int controlHeight = MemoryDataHandle.ControlsRectangle[moudleName][control.Name].Height;
                control.Size = new Size(controlWidth, controlHeight);
            }
        }

        /// <summary>
        /// Same lookup as SetControlLocationAndSize, but Location is left unchanged.
        /// </summary>
        public static void SetControlSize(string moudleName, Control control)
        {
            if (MemoryDataHandle.ControlsRectangle[moudleName].ContainsKey(control.Name))
            {
                int controlWidth = MemoryDataHandle.ControlsRectangle[moudleName][control.Name].Width;
                int controlHeight = MemoryDataHandle.ControlsRectangle[moudleName][control.Name].Height;
                control.Size = new Size(controlWidth, controlHeight);
            }
        }
    }
}
