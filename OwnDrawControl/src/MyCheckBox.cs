using System.Windows.Forms;

namespace OwnDrawControl
{
    /// <summary>
    /// 复选框
    /// </summary>
    public class MyCheckBox : CheckBox
    {
    }
}
