/*
 * Carries the state of an up-down button pair into a paint handler: the graphics and clip
 * rectangle go to the PaintEventArgs base, and three read-only flags for hover, press and which
 * half the pointer is in are fixed at construction.
 */
using System.Drawing;
using System.Windows.Forms;
namespace OwnDrawControl.Zenvovel.Control.MyTabControl
{
    public class UpDownButtonPaintEventArgs : PaintEventArgs
    {
        private bool _mouseOver;
        private bool _mousePress;
        private bool _mouseInUpButton;
        public UpDownButtonPaintEventArgs(Graphics graphics, Rectangle clipRect, bool mouseOver, bool mousePress, bool mouseInUpButton)
            : base(graphics, clipRect)
        {
            this._mouseOver = mouseOver;
            this._mousePress = mousePress;
            this._mouseInUpButton = mouseInUpButton;
        }

        public bool MouseOver
        {
            get { return this._mouseOver; }
        }
        public bool MousePress
        {
            get { return this._mousePress; }
        }
        public bool MouseInUpButton
        {
            get { return this._mouseInUpButton; }
        }
    }
}
