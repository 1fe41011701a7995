using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace OwnDrawControl.Zenvovel.Control.MyTextBox
{
    /// <summary>
    /// 输入的数字类型
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Selects what input is accepted. All places no number restriction.
        /// </summary>
        All = 0,
        Integer = 1,
        Uinteger = 2
    }
}
