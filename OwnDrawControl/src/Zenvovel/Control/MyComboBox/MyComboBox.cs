using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace OwnDrawControl.Zenvovel.Control.MyComboBox
{
    /// <summary>
    /// These values are sequential, not bit flags. Focused (3) equals Hover | Pressed, so the
    /// members must not be combined.
    /// </summary>
    public enum ControlState
    {
        Normal = 0x00,
        Hover = 0x1,
        Pressed = 0x2,
        Focused = 0x3
    }

    /// <summary>
    /// Selects which corners are rounded. None means square corners.
    /// </summary>
    public enum RoundStyle
    {
        None = 0,
        All = 1,
        Left = 2,
        Right = 3,
        Top = 4,
        Bottom = 5,
        BottomLeft = 6,
        BottomRight = 7
    }
}
