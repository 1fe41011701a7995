using System.Drawing.Drawing2D;

namespace OwnDrawControl.Zenvovel.Control.MyButton
{
    /// <summary>
    /// Button visual states, including a combined focused-and-hover state.
    /// </summary>
    enum buttonStyle { ButtonNormal, ButtonFocuse, ButtonMouseOver, ButtonFocuseAndMouseOver };
}
