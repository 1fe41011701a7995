using System.Windows.Forms;

namespace OwnDrawControl
{
    /// <summary>
    /// 控件状态
    /// </summary>
    public enum ControlState
    {
        /// <summary>
        /// 正常状态
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 经过状态
        /// </summary>
        Highlight = 1,
        /// <summary>
        /// 按下状态
        /// </summary>
        Down = 2,
        /// <summary>
        /// 获得焦点
        /// </summary>
        Focus = 3,
        /// <summary>
        /// 禁用状态
        /// </summary>
        Disabled = 4
    };

    /// <summary>
    /// 控件绘制风格
    /// </summary>
    public enum ControlStyleEnum
    {
        /// <summary>
        /// Picks the paint routine in ZenvovelButton. Any other value draws nothing.
        /// </summary>
        Win7 = 0,
        Win8 = 1
    }

    /// <summary>
    /// 鼠标操作
    /// </summary>
    public enum MouseOperate
    {
        Move = 0,
        Down = 1,
        Up = 2,
        Leave = 3
    }

    /// <summary>
    /// 系统按钮状态
    /// </summary>
    public enum SystemButtonState
    {
        /// <summary>
        /// DownLeave is for a button that was pressed and the pointer then moved off it.
        /// </summary>
        Normal = 0,
        HighLight = 1,
        Down = 2,
        DownLeave = 3
    }
}
