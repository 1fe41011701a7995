using System.Windows.Forms;
using System.Drawing.Drawing2D;

using System.Windows.Forms.VisualStyles;

namespace OwnDrawControl
{
}
