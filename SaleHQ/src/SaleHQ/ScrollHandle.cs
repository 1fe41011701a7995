/*
 * Builds one vertical scrollbar style and applies it to the given PendingPanel. The style turns
 * off the left/right buttons and all images, takes its track and thumb colors from the shared
 * system colors, leaves other areas transparent, and takes its width from
 * ControlLayout.ResizeX(12).
 */
using OwnDrawControl.Zenvovel.Control.MyPanel;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using SYSCommon.Library;

namespace SaleHQ
{
    /// <summary>
    /// 行情卡片面板的滚动条样式：公共滚动条颜色，宽度与表格纵向滚动条相同
    /// </summary>
    internal class ScrollHandle
    {
        internal static void SetScrollVStyle(PendingPanel panel)
        {
            MyScrollVStyle style = new MyScrollVStyle();
            style.IsLeftRightBtnShow = false;
            style.ScrollBarBackImage = null;
            style.ScrollBarBackImageOver = null;
            style.ScrollBackImage = null;
            style.ScrollBackColor = SysColors.BackColor;
            style.ScrollBarBackColor = SysColors.ScrollBarColor;
            // The hover color equals the normal thumb color, so hovering does not change the
            // thumb.
            style.ScrollBarBackColorOver = SysColors.ScrollBarColor;
            style.OtherColor = System.Drawing.Color.Transparent;
            // AllQuoteCardRayout 在出现滚动条时从可用宽度中减去同样的 12 像素
            style.ScrollWidth = ControlLayout.ResizeX(12);
            panel.SetScrollVStyle(style);
        }
    }
}
