using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace OwnDrawControl.Zenvovel.Control.MyComboBox
{
}
