/*
 * Carries the mouse state of an up/down button pair alongside the Graphics and clip rectangle that
 * PaintEventArgs already holds. A paint handler can then choose how to draw the hover state, the
 * pressed state, and the half the pointer is on.
 */
using System.Windows.Forms;
using System.Drawing;

namespace OwnDrawControl.Zenvovel.Control.MyNumericUpDown
{
    /// <summary>
    /// 自定义上下按钮绘图事件参数
    /// </summary>
    public class UpDownButtonPaintEventArgs:PaintEventArgs
    {
        /// <summary>
        /// Set once in the constructor and exposed only through getters, so each instance describes
        /// a single paint pass.
        /// </summary>
        private bool _mouseOver,_mousePress,_mouseInUpButton;
        public UpDownButtonPaintEventArgs(Graphics graphics, Rectangle clipRect,bool mouseOver,
            bool mousePress,bool mouseInUpButton)
            : base(graphics, clipRect)
        {
            _mouseOver = mouseOver;
            _mousePress = mousePress;
            _mouseInUpButton = mouseInUpButton;
        }

        /// <summary>
        /// 鼠标在按钮上
        /// </summary>
        public bool MouseOver
        {
            get { return _mouseOver; }
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        public bool MousePress
        {
            get { return _mousePress; }
        }

        /// <summary>
        /// 鼠标在上按钮上
        /// </summary>
        public bool MouseInUpButton
        {
            get { return _mouseInUpButton; }
        }
    }
}
