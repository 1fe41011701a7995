using System.Windows.Forms;
using System.Drawing;
using SYSCommon.Library;

namespace BillView.Library
{
    /// <summary>
    /// 界面布局函数
    /// </summary>
    public class UILayout
    {
        /// <summary>
        /// 居中排列.将目的控件在垂直方向上居中于基础控件中.
        /// 意味着其他一些信息是正常的,比如基础控件的高度大于目的控件高度.
        /// 控件的宽度不受影响
        /// </summary>
        /// <param name="baseCtr">基础控件</param>
        /// <param name="desCtr">目的控件</param>
        public static void CenterAlign(Control baseCtr, Control desCtr)
        {
            // Integer halves truncate, so odd heights can leave the control one pixel off centre;
            // X is kept.
            desCtr.Location = new Point(desCtr.Location.X,baseCtr.Location.Y + baseCtr.Height/2 - desCtr.Height/2);
        }

        /// <summary>
        /// 居中排列.将目的控件在垂直方向上居中于基础控件中,水平方向上放在基础控件右侧指定间距处.
        /// </summary>
        /// <param name="baseCtr">基础控件</param>
        /// <param name="desCtr">目的控件</param>
        /// <param name="distance">水平间距</param>
        public static void CenterAlign(Control baseCtr, Control desCtr,int distance)
        {
            // Places the control distance pixels past the right edge of baseCtr and centres it
            // vertically, also with truncating halves.
            desCtr.Location = new Point(baseCtr.Location.X + baseCtr.Width + distance  , baseCtr.Location.Y + baseCtr.Height / 2 - desCtr.Height / 2);
        }

        /// <summary>
        /// 基础控件与目的控件，右对齐.
        /// </summary>
        /// <param name="baseCtr">基础控件</param>
        /// <param name="desCtr">目的控件</param>
        public static void RightAlign(Control baseCtr, Control desCtr)
        {
            // Right edges line up; Y is kept, and a wider desCtr ends up left of baseCtr's X.
            desCtr.Location = new Point(baseCtr.Location.X + baseCtr.Width - desCtr.Width, desCtr.Location.Y);
        }

        /// <summary>
        /// 基础控件与目的控件，左对齐.
        /// </summary>
        /// <param name="baseCtr">基础控件</param>
        /// <param name="desCtr">目的控件</param>
        public static void LeftAlign(Control baseCtr, Control desCtr)
        {
            desCtr.Location = new Point(baseCtr.Location.X, desCtr.Location.Y);
        }

        /// <summary>
        /// 目的控件放在基础控件右侧，保持指定的水平间距.
        /// </summary>
        /// <param name="baseCtr">基础控件</param>
        /// <param name="desCtr">目的控件</param>
        /// <param name="distance">水平间距</param>
        public static void HerizonDistance(Control baseCtr, Control desCtr, int distance)
        {
            // Only X changes; a negative distance overlaps the two controls.
            desCtr.Location = new Point(baseCtr.Location.X + baseCtr.Width + distance, desCtr.Location.Y);
        }

        /// <summary>
        /// 目的控件放在基础控件下方，保持指定的垂直间距.
        /// </summary>
        /// <param name="baseCtr">基础控件</param>
        /// <param name="desCtr">目的控件</param>
        /// <param name="distance">垂直间距</param>
        public static void VerticalDistance(Control baseCtr, Control desCtr, int distance)
        {
            // Only Y changes, measured from the bottom edge of baseCtr.
            desCtr.Location = new Point(desCtr.Location.X, baseCtr.Location.Y + baseCtr.Height + distance);
        }

        /// <summary>
        /// 重置输入框的大小：以156*21为基准按屏幕比例缩放.
        /// </summary>
        /// <param name="control">输入框</param>
        public static void ResizeTextBox(TextBox control)
        {
            control.Width = ControlLayout.ResizeWidth(156);
            control.Height = ControlLayout.ResizelHeight(21);
        }

        /// <summary>
        /// 重置下拉框的大小：宽度以156为基准、列表项高度以28为基准按屏幕比例缩放.
        /// </summary>
        /// <param name="control">下拉框</param>
        public static void ResizeCombobox(ComboBox control)
        {
            control.Width = ControlLayout.ResizeWidth(156);
            control.ItemHeight = ControlLayout.ResizelHeight(28);
        }

        /// <summary>
        /// 重置面板的大小：以129*32为基准按屏幕比例缩放.
        /// </summary>
        /// <param name="control">面板</param>
        public static void ResizePanle(Panel control)
        {
            control.Width = ControlLayout.ResizeWidth(129);
            control.Height = ControlLayout.ResizelHeight(32);
        }

    }
}
