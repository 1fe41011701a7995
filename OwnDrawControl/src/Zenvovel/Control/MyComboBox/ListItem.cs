using System.Windows.Forms;
using System.Runtime.InteropServices;//调用非托管的API函数 P/Invoke

namespace OwnDrawControl.Zenvovel.Control.MyComboBox
{
}
