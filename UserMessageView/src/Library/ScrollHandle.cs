/*
 * Applies a flat look to standalone scrollbars: no arrow buttons or images, the application
 * background as the track, and the scrollbar colour as the thumb.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;
using SYSCommon.Library;

namespace UserMessageView.Library
{
    public class ScrollHandle
    {
       public static void SetScrollHStyle(MyScrollH scrollH)
        {
            scrollH.isLeftRightBtnShow = false;
            scrollH.ScrollBarBackImage = null;
            scrollH.ScrollBarBackImageOver = null;
            scrollH.ScrollBackImage = null;
            scrollH.ScrollBackColor = SysColors.BackColor;
            scrollH.ScrollBarBackColor = SysColors.ScrollBarColor;
        }


       public static void SetScrollVStyle(MyScrollV scrollV)
        {
            scrollV.isLeftRightBtnShow = false;
            scrollV.ScrollBarBackImage = null;
            scrollV.ScrollBarBackImageOver = null;
            scrollV.ScrollBackImage = null;
            scrollV.ScrollBackColor = SysColors.BackColor;
            scrollV.ScrollBarBackColor = SysColors.ScrollBarColor;
            // The vertical bar's OtherColor is made transparent. The horizontal variant does not
            // set it.
            scrollV.OtherColor = Color.Transparent;
        }
    }

}
