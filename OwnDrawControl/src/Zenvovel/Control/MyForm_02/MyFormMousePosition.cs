using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace OwnDrawControl.Zenvovel.Control.MyForm_02
{
    /// <summary>
    /// Where the mouse sits relative to the form edges. NORMAL means not over an edge or corner.
    /// </summary>
    enum MyFormMousePosition
    {
        NORMAL, LEFTTOP, TOP, RIGHTTOP, LEFT, RIGHT, LEFTBOTTOM, RIGHTBOTTOM, BOTTOM
    }
}
