using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyDateTimePicker
{
    /// <summary>
    /// 日期选择控件
    /// </summary>
    public class MyDateTimePicker : DateTimePicker
    {
    }
}
