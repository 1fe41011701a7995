using System;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyButton
{
    /// <summary>
    /// This button hides focus cues and treats focus like hover, so the hover look stays on while
    /// it has focus.
    /// </summary>
    public class MyButtonEx : Button
    {
        protected override bool ShowFocusCues
        {
            get
            {
                return false;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            //获得焦点，触发MouseEnter事件
            this.OnMouseEnter(e);
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            //失去焦点，触发MouseLeave事件
            this.OnMouseLeave(e);
            base.OnLostFocus(e);
        }

        /// <summary>
        /// base.OnMouseLeave runs first, and MouseEnter is then re-raised so a focused button does
        /// not drop its hover look.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (this.Focused)
            {
                //当Focused时，继续保持MouseEnter效果
                this.OnMouseEnter(e);
            }
        }
    }
}
